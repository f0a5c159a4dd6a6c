/*
 * Maps one row of the dbo.MGMov table, a single stock movement, as a LINQ to SQL entity that can
 * also travel as JSON. Each movement has a quantity and a value, plus eight direction flags (Ini,
 * Ret, CarA, CarP, CarT, ScaV, ScaP, ScaT). The computed columns Car, Sca, Sign, QuantitaSign,
 * ValoreSign and OrderCol are worked out again in their getters from those flags. Setters raise
 * PropertyChanging, then PropertyChanged, only when the value really changes. Foreign-key setters
 * refuse a new key once the matching association is loaded or assigned, and association setters
 * keep the parent's Set_MGMov collection and the key fields in step. Static FindByPK overloads
 * fetch a row by Id_MGMov, and ValidateChecks_All runs one C# method per named CHECK constraint
 * before saving.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Xml.Linq;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{

	/// <summary>
	/// Entity for one stock movement. It notifies LINQ to SQL of changes through
	/// INotifyPropertyChanging and INotifyPropertyChanged, and it carries its own ChangeTracker so
	/// that the insert, update or delete state survives a JSON round trip. Id_MGMov is the only key
	/// column, and the database generates it.
	/// </summary>
	[Table(Name = "dbo.MGMov")]
	[System.Diagnostics.DebuggerDisplay("MGMov [{Id_MGMov}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Serializable()]
	[TableEx(Description = "dbo.MGMov", IsView = false, PrimaryKeys = "Id_MGMov")]
	public class  MGMov : IEntity<MGMov>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<MGMov>
	{

		// Proprietà in cui viene mantenuto il contesto di connesione ai dati.
		private DC context;

		/// <summary>
		/// Backing fields are hidden from IntelliSense so that callers go through the properties,
		/// which raise change events and guard foreign keys. Most methods here still write these
		/// fields directly on purpose (the constructor, the serialization hooks, Clone and the
		/// association setters), so that no events fire and no foreign-key guard runs.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_MGMov;
		/// <summary>
		/// LINQ to SQL stores the database-computed Car value here, because Car has no setter; the
		/// Car getter does not read this field and sums CarA, CarP and CarT instead.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private short _Car;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private short _CarA;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private short _CarP;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private short _CarT;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_AR;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_ARLotto;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_DOSottoCommessa;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_MG;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_MGCausale;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_MGEsercizio;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_MGUbicazione;
		/// <summary>
		/// Holds the movement date. The column type is smalldatetime, so the value kept in the
		/// database is rounded to the minute.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.DateTime _DataMov;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _EsplosioneDB;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int? _Id_DODB;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int? _Id_DORig;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private byte? _Id_MGMovDes;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int? _Id_MGMovInt;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int? _Id_PRTRMateriale;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int? _Id_PRVRMateriale;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private byte _Ini;
		/// <summary>
		/// Holds the xml column as an XElement. Until the first serialization it is null, and from
		/// then on it keeps the empty "rows" element that OnJsonSerializing sets, because
		/// OnJsonDeserialized does not turn it back to null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Xml.Linq.XElement _Matricole;
		/// <summary>
		/// LINQ to SQL writes the database value of OrderCol here; the OrderCol getter works out
		/// its result from the flags and does not read this field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private byte _OrderCol;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _PadreComponente;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _PartenzaArrivo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Quantita;
		/// <summary>
		/// LINQ to SQL writes the database value here after a sync; the QuantitaSign getter does
		/// not read it and instead multiplies Quantita by the signed flag sum.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _QuantitaSign;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private short _Ret;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private short _Sca;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private short _ScaP;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private short _ScaT;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private short _ScaV;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private short _Sign;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Valore;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _ValoreSign;
		/// <summary>
		/// Holds the SQL Server rowversion, used as the concurrency token for updates. After a JSON
		/// serialization a null value becomes eight zero bytes and stays that way, because
		/// OnJsonDeserialized does not reset it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		/// <summary>
		/// Each EntityRef holds the related parent row, either loaded by the context or assigned
		/// through the matching Ref_ property. Its HasLoadedOrAssignedValue flag is what the scalar
		/// key setters check before they allow the key to change.
		/// </summary>
		private EntityRef<AR> _Ref_AR;
		private EntityRef<ARLotto> _Ref_ARLotto;
		private EntityRef<DODB> _Ref_DODB;
		private EntityRef<DORig> _Ref_DORig;
		private EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa;
		private EntityRef<MG> _Ref_MG;
		private EntityRef<MGEsercizio> _Ref_MGEsercizio;
		private EntityRef<MGMovDes> _Ref_MGMovDes;
		private EntityRef<MGMovInt> _Ref_MGMovInt;
		private EntityRef<MGUbicazione> _Ref_MgUbicazione;
		private EntityRef<PRTRMateriale> _Ref_PRTRMateriale;
		private EntityRef<PRVRMateriale> _Ref_PRVRMateriale;
		/// <summary>
		/// Child VBSconR rows that point at this movement. The constructor creates the set with
		/// attach and detach callbacks, so that adding or removing a child also updates the child's
		/// Ref_MGMov.
		/// </summary>
		private EntitySet<VBSconR> _Set_VBSconR;

		// Proprietà del ChangeTracker inno Funzionale
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<MGMov> _ChangeTracker { get; set; }

		// Conenne il riferimento al DataContext utilizzato.
		public DC Context
		{
			// On the first read, GetDataContext looks up the context and the result is cached in
			// the private field. Later reads return that same instance and do not look it up
			// again.
			get
			{
				return this.context ?? (this.context = this.GetDataContext<MGMov, DC>());
			}
		}




		/// <summary>
		/// One shared instance with an empty property name is used for every PropertyChanging
		/// event, so a listener learns that something is about to change but not which property.
		/// </summary>
		private static readonly System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
	
		/// <summary>
		/// Raised by every setter just before it writes the backing field, so that a listener such
		/// as the LINQ to SQL change tracker can capture the entity as it was before the change.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}







		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
	
		/// <summary>
		/// Raised just after the backing field is written, carrying the property name; a new
		/// event-args object is made for each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}


		/// <summary>
		/// Sets starting values directly on the fields for most NOT NULL columns, so no change
		/// events fire while the object is being built. _Quantita stays 0 and _PadreComponente and
		/// _PartenzaArrivo stay empty, so a new non-opening movement fails CK_MGMov_Quantita,
		/// CK_MGMov_PadreComponente and CK_MGMov_PartenzaArrivo until a caller sets them.
		/// </summary>
		public MGMov()
		{
		    // Every new instance starts with its own tracker; Clone relies on this too, so a clone
		    // never shares a tracker with its source.
		    this._ChangeTracker = new ChangeTracker<MGMov>();




            this._CarA = 0;
            this._CarP = 0;
            this._CarT = 0;
            this._Cd_AR = String.Empty;
            this._Cd_MG = String.Empty;
            this._Cd_MGEsercizio = String.Empty;
            this._EsplosioneDB = false;
            this._Ini = ((byte)(0));
            this._PadreComponente = String.Empty;
            this._PartenzaArrivo = String.Empty;
            this._Ret = 0;
            this._ScaP = 0;
            this._ScaT = 0;
            this._ScaV = 0;
            this._Valore = 0;

        #region Reference Initialization
        // A default EntityRef has nothing loaded and nothing assigned, so HasLoadedOrAssignedValue
        // is false and the key setters such as Cd_AR and Id_DORig can change freely until an
        // association is set.
        this._Ref_AR = default(EntityRef<AR>);
			this._Ref_ARLotto = default(EntityRef<ARLotto>);
			this._Ref_DODB = default(EntityRef<DODB>);
			this._Ref_DORig = default(EntityRef<DORig>);
			this._Ref_DOSottoCommessa = default(EntityRef<DOSottoCommessa>);
			this._Ref_MG = default(EntityRef<MG>);
			this._Ref_MGEsercizio = default(EntityRef<MGEsercizio>);
			this._Ref_MGMovDes = default(EntityRef<MGMovDes>);
			this._Ref_MGMovInt = default(EntityRef<MGMovInt>);
			this._Ref_MgUbicazione = default(EntityRef<MGUbicazione>);
			this._Ref_PRTRMateriale = default(EntityRef<PRTRMateriale>);
			this._Ref_PRVRMateriale = default(EntityRef<PRVRMateriale>);
			// The callbacks run whenever the set gains or loses a child, including through
			// Set_VBSconR's Assign, and they set or clear the child's back-reference to this
			// movement.
			this._Set_VBSconR = new EntitySet<VBSconR>(new Action<VBSconR>(this.attach_VBSconR), new Action<VBSconR>(this.detach_VBSconR));
		#endregion
		}

		#region JSON Serialize / Deserialize

        /// <summary>
        /// Also trims trailing spaces from Cd_AR, Cd_ARLotto, Cd_DOSottoCommessa and
        /// Cd_MGUbicazione, but not from Cd_MGCausale. For example, an Id_DODB of null is written
        /// as 0 and a Cd_ARLotto of null as "".
        /// </summary>
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
            // Runs on the live entity, not a copy: null ids become 0 and null codes empty strings
            // until OnJsonSerialized runs OnJsonDeserialized on it. This makes every JSON member
            // carry a value.
            _Cd_AR = _Cd_AR.NullSafeTrimEnd() ?? String.Empty;
            _Cd_ARLotto = _Cd_ARLotto.NullSafeTrimEnd() ?? String.Empty;
            _Cd_DOSottoCommessa = _Cd_DOSottoCommessa.NullSafeTrimEnd() ?? String.Empty;
            _Cd_MGCausale = _Cd_MGCausale ?? String.Empty;
            _Cd_MGUbicazione = _Cd_MGUbicazione.NullSafeTrimEnd() ?? String.Empty;
            this._Id_DODB = this._Id_DODB ?? 0;
            this._Id_DORig = this._Id_DORig ?? 0;
            this._Id_MGMovDes = this._Id_MGMovDes ?? 0;
            this._Id_MGMovInt = this._Id_MGMovInt ?? 0;
            this._Id_PRTRMateriale = this._Id_PRTRMateriale ?? 0;
            this._Id_PRVRMateriale = this._Id_PRVRMateriale ?? 0;
            this._Matricole = this._Matricole ?? new XElement("rows");
            // A null rowversion is written as eight zero bytes. Neither this value nor the empty
            // "rows" element is reversed after serialization, so both stay on the live entity.
            this._Ts = this._Ts ?? new System.Data.Linq.Binary(new byte[8]);
        }

        /// <summary>
        /// Runs the deserialization cleanup on the same live object, so that the 0 ids and empty
        /// codes added for writing turn back into nulls.
        /// </summary>
        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context) { this.OnJsonDeserialized(context); }

        /// <summary>
        /// Nothing needs to happen before Json.NET fills the fields; all of the cleanup is in
        /// OnJsonDeserialized.
        /// </summary>
        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context) { }

        /// <summary>
        /// Turns the "no value" forms that OnJsonSerializing writes back into nulls for the
        /// nullable foreign-key columns. The fields are written directly, so no change events fire
        /// and no foreign-key guards run.
        /// </summary>
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
            _Cd_AR = _Cd_AR.NullSafeTrimEnd();
            _Cd_ARLotto = _Cd_ARLotto.NullSafeTrimEnd();
            _Cd_DOSottoCommessa = _Cd_DOSottoCommessa.NullSafeTrimEnd();
            _Cd_MGUbicazione = _Cd_MGUbicazione.NullSafeTrimEnd();
            // Only nullable codes are reset. Cd_AR, Cd_MG and Cd_MGEsercizio stay "" because their
            // columns are NOT NULL.
            if (_Cd_ARLotto == String.Empty) { _Cd_ARLotto = null; }
            if (_Cd_DOSottoCommessa == String.Empty) { _Cd_DOSottoCommessa = null; }
            if (_Cd_MGCausale == String.Empty) { _Cd_MGCausale = null; }
            if (_Cd_MGUbicazione == String.Empty) { _Cd_MGUbicazione = null; }
            // A 0 is read as "no reference". For example, "Id_DORig": 0 in the JSON becomes null,
            // so an id of 0 can never come back from JSON.
            if (_Id_DODB == 0) { _Id_DODB = null; }
            if (_Id_DORig == 0) { _Id_DORig = null; }
            if (_Id_MGMovDes == 0) { _Id_MGMovDes = null; }
            if (_Id_MGMovInt == 0) { _Id_MGMovInt = null; }
            if (_Id_PRTRMateriale == 0) { _Id_PRTRMateriale = null; }
            if (_Id_PRVRMateriale == 0) { _Id_PRVRMateriale = null; }
        }

        #endregion

		#region PK Property & Find

			// Elenco delle Colonne che compongono la chiave primaria.
			public static List<string> PKList1
			{
				// Returns the list instance held by PK itself, so a caller that changes this list
				// changes the key columns seen by every user of PK.Columns.
				get { return PK.Columns; }
			}

			/// <summary>
			/// Instance-level access to the same shared PK.Columns list.
			/// </summary>
			public List<string> PKList2
			{
				get { return PK.Columns; }
			}
			
			/// <summary>
			/// Builds a new PK object on each read, so two reads give objects that are not the same
			/// reference.
			/// </summary>
			public object PK0
			{
				get { return new PK(this.Id_MGMov); }
			}

			public PK PK1
			{
				get { return new PK(this.Id_MGMov); }
			}

			/// <summary>
			/// The order of the array follows PK.Columns, which has the single entry Id_MGMov.
			/// </summary>
			public object[] PK2
			{
				get { return new object[]{this.Id_MGMov}; }
			}

			/// <summary>
			/// Only builds the query; nothing runs against the database until the caller enumerates
			/// it.
			/// </summary>
			static IQueryable<MGMov> findByPK(DC dc, int Id_MGMov)
			{
				return dc.MGMov.Where(e => e.Id_MGMov == Id_MGMov);
			}

			/// <summary>
			/// extraWhere is passed to the string overload of Where that the Tornenix.Linq.Dynamic
			/// namespace provides. FirstOrDefault gives null when no row matches, and since
			/// Id_MGMov is the key, at most one row can match.
			/// </summary>
			public static MGMov FindByPK(DC dc, int Id_MGMov, string extraWhere = null)
			{
				var query = findByPK(dc, Id_MGMov);
				if (extraWhere != null) query = query.Where(extraWhere);
				return query.FirstOrDefault();
			}

			/// <summary>
			/// Unpacks the key object and delegates; a null pk throws before any query is built.
			/// </summary>
			public static MGMov FindByPK(DC dc, PK pk, string extraWhere = null)
			{
				return FindByPK(dc, pk.Id_MGMov, extraWhere);
			}

			/// <summary>
			/// The PK(object[]) constructor unboxes pk[0] as int, so a boxed long or short throws
			/// InvalidCastException, and an empty array throws IndexOutOfRangeException.
			/// </summary>
			public static MGMov FindByPK(DC dc, object[] pk, string extraWhere = null)
			{
				return FindByPK(dc, new PK(pk), extraWhere);
			}

			/// <summary>
			/// extraWhere is applied before the projection. Once a projection is given, extraWhere
			/// can still name any of the entity's columns, projected or not. Returns the first row,
			/// or null when no row matches.
			/// </summary>
			public static object FindByPK(DC dc, string projection, int Id_MGMov, string extraWhere = null)
			{
				// Uses the non-generic IQueryable so that the dynamic Select can change the
				// element type. For example, the projection "Id_MGMov, Quantita" becomes
				// "new(Id_MGMov, Quantita)". With no projection, the element returned is the MGMov
				// itself.
				IQueryable query = findByPK(dc, Id_MGMov);
				if (extraWhere != null) {
					query = query.Where(extraWhere);
				}
				if (projection != null) {
					query = query.Select("new(" + projection + ")");
				}
				// Runs the query and loads the results; for a key lookup the list has at most one
				// element.
				List<object> results = ((IEnumerable<object>)query).ToList();
				if (results.Count == 0) {
					return null;
				}
				return results[0];
			}
			
			public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
			{
				return FindByPK(dc, projection, pk.Id_MGMov, extraWhere);
			}

			public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
			{
				return FindByPK(dc, projection, new PK(pks), extraWhere);
			}

			/// <summary>
			/// Same filtering and projection as FindByPK, but it returns a raw DbDataReader over
			/// the SQL command that DataContext.GetCommand produces, without creating entities.
			/// ExecuteReader needs the context's connection to be open, and the caller owns the
			/// reader and must dispose it.
			/// </summary>
			public static DbDataReader FindByPK1(DC dc, string projection, int Id_MGMov, string extraWhere = null) {
				IQueryable query = findByPK(dc, Id_MGMov);
				if (extraWhere != null) {
					query = query.Where(extraWhere);
				}
				if (projection != null) {
					query = query.Select("new(" + projection + ")");
				}
				return dc.GetCommand(query).ExecuteReader();
			}

			/// <summary>
			/// Unpacks the key object and delegates to the int overload.
			/// </summary>
			public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
			{
				return FindByPK1(dc, projection, pk.Id_MGMov, extraWhere);
			}

			/// <summary>
			/// object[] version of FindByPK1; the same unboxing rules as PK(object[]) apply to
			/// pks[0].
			/// </summary>
			public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
			{
				return FindByPK1(dc, projection, new PK(pks), extraWhere);
			}

			#endregion

			/// <summary>
			/// Collega l'entità al contesto ADO.
			/// </summary>
			public void AttachToContext(DC dc)
			{
				// Attaching is refused while deferred loading is on: a plain Exception is thrown
				// and the entity stays detached.
				if (dc.DeferredLoadingEnabled)
				{
					throw new Exception(
						"Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
				}
				// The context is passed on to the AttachEntity extension, defined elsewhere; the
				// VBSconR children are handled below.
				dc.AttachEntity(this);
			    // Only a movement that is being inserted also attaches its VBSconR children, each
			    // through its own AttachToContext. For updates and deletes, only this row is
			    // attached.
			    if (this._ChangeTracker.ChangeAction == ChangeAction.Insert)
			    {
				    this.Set_VBSconR.ForEach(e => e.AttachToContext(dc));
			    }
			}




			// Metodo di clonazione dell'oggetto.
			public MGMov Clone()
			{
				// Makes a shallow copy of the column fields only, including Id_MGMov, Ts and the
				// stored values of the computed columns. The XElement in _Matricole is shared, not
				// copied. The clone has a new ChangeTracker, an empty Set_VBSconR, no associations
				// and no cached context.
				return new MGMov
				{
					_Id_MGMov = this._Id_MGMov,
					_Car = this._Car,
					_CarA = this._CarA,
					_CarP = this._CarP,
					_CarT = this._CarT,
					_Cd_AR = this._Cd_AR,
					_Cd_ARLotto = this._Cd_ARLotto,
					_Cd_DOSottoCommessa = this._Cd_DOSottoCommessa,
					_Cd_MG = this._Cd_MG,
					_Cd_MGCausale = this._Cd_MGCausale,
					_Cd_MGEsercizio = this._Cd_MGEsercizio,
					_Cd_MGUbicazione = this._Cd_MGUbicazione,
					_DataMov = this._DataMov,
					_EsplosioneDB = this._EsplosioneDB,
					_Id_DODB = this._Id_DODB,
					_Id_DORig = this._Id_DORig,
					_Id_MGMovDes = this._Id_MGMovDes,
					_Id_MGMovInt = this._Id_MGMovInt,
					_Id_PRTRMateriale = this._Id_PRTRMateriale,
					_Id_PRVRMateriale = this._Id_PRVRMateriale,
					_Ini = this._Ini,
					_Matricole = this._Matricole,
					_OrderCol = this._OrderCol,
					_PadreComponente = this._PadreComponente,
					_PartenzaArrivo = this._PartenzaArrivo,
					_Quantita = this._Quantita,
					_QuantitaSign = this._QuantitaSign,
					_Ret = this._Ret,
					_Sca = this._Sca,
					_ScaP = this._ScaP,
					_ScaT = this._ScaT,
					_ScaV = this._ScaV,
					_Sign = this._Sign,
					_Valore = this._Valore,
					_ValoreSign = this._ValoreSign,
					_Ts = this._Ts,
				};
			}
			
			/// <summary>
			/// For example, a row with Id_MGMov 42 gives "MGMov(Id_MGMov: 42)".
			/// </summary>
			public override string ToString() {
				return string.Format("{0}(Id_MGMov: {1})", "MGMov", this._Id_MGMov);
			}

		/// <summary>
		/// The database generates the identity value. AutoSync.OnInsert makes LINQ to SQL copy the
		/// new value back into this field after an insert, so it is only known after the save.
		/// </summary>
		[Column(Storage="_Id_MGMov", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
		[ColumnEx(Description = "ID Univoco.", Length = 4, Precision = 10)]
		public int Id_MGMov
		{
			get { return this._Id_MGMov; }
			set
			{
				if (this._Id_MGMov != value)
				{
					this.SendPropertyChanging();
					this._Id_MGMov = value;
					this.SendPropertyChanged("Id_MGMov");
				}
			}
		}

		/// <summary>
		/// Read-only computed column. The getter adds the three load flags, so CarA=1, CarP=0,
		/// CarT=0 gives 1. While each flag is -1, 0 or 1 the sum stays between -3 and 3, so the
		/// cast to short is exact.
		/// </summary>
		[Column(Storage="_Car", DbType="smallint Not Null", CanBeNull=false, IsDbGenerated = true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length = 2, Precision = 5, ExpressionTSQL = "(isnull(([CarA]+[CarP])+[CarT],(0)))", ExpressionTS = "{0}.CarA + {0}.CarP + {0}.CarT", DepOnColums = "CarA,CarP,CarT")]
		public short Car
		{ 
			get { return (short)(this.CarA + this.CarP + this.CarT); } 
		}

		/// <summary>
		/// Like the other flag setters, it does not enforce the range of values; -1, 0 or 1 is only
		/// checked by ValidateCheck_CK_MGMov_CarA. Events fire only when the value differs.
		/// </summary>
		[Column(Storage="_CarA", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Carico per Acquisto.", Length = 2, Precision = 5, CheckName = "CK_MGMov_CarA", CheckExpr = "([CarA]=(1) OR [CarA]=(0) OR [CarA]=(-1))", DefaultTS = "0")]
		public short CarA
		{
			get { return this._CarA; }
			set
			{
				if (this._CarA != value)
				{
					this.SendPropertyChanging();
					this._CarA = value;
					this.SendPropertyChanged("CarA");
				}
			}
		}

		[Column(Storage="_CarP", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Carico per Produzione.", Length = 2, Precision = 5, CheckName = "CK_MGMov_CarP", CheckExpr = "([CarP]=(1) OR [CarP]=(0) OR [CarP]=(-1))", DefaultTS = "0")]
		public short CarP
		{
			get { return this._CarP; }
			set
			{
				if (this._CarP != value)
				{
					this.SendPropertyChanging();
					this._CarP = value;
					this.SendPropertyChanged("CarP");
				}
			}
		}

		[Column(Storage="_CarT", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Carico per Trasferimento.", Length = 2, Precision = 5, CheckName = "CK_MGMov_CarT", CheckExpr = "([CarT]=(1) OR [CarT]=(0) OR [CarT]=(-1))", DefaultTS = "0")]
		public short CarT
		{
			get { return this._CarT; }
			set
			{
				if (this._CarT != value)
				{
					this.SendPropertyChanging();
					this._CarT = value;
					this.SendPropertyChanged("CarT");
				}
			}
		}

		/// <summary>
		/// Cd_AR is part of the AR key and of the ARLotto key, so a change is refused while either
		/// association is loaded or assigned. null becomes "" and trailing spaces are dropped
		/// before the comparison, so "ABC  " over a stored "ABC" is no change. The getter never
		/// returns null.
		/// </summary>
		[Column(Storage="_Cd_AR", DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Codice Articolo.", Length = 20, VEName = "AR", VEOtherKey = "Cd_AR", CheckName = "CK_MGMov_Cd_AR", CheckExpr = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
		public string Cd_AR
		{
			get { return this._Cd_AR ?? string.Empty; }
			set
			{
			    value = value ?? string.Empty;
			    value = value.TrimEnd();
				if (this._Cd_AR != value)
				{
					if (this._Ref_AR.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_ARLotto.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_AR = value;
					this.SendPropertyChanged("Cd_AR");
				}
			}
		}

		/// <summary>
		/// The value goes through NullSafeTrimEnd before the comparison, and the getter can return
		/// null. Only a loaded or assigned ARLotto blocks the change, since this column is part of
		/// that key alone.
		/// </summary>
		[Column(Storage="_Cd_ARLotto", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Codice Lotto.", Length = 20, VEName = "ARLotto", VEThisKey = "Cd_AR,Cd_ARLotto", VEOtherKey = "Cd_AR,Cd_ARLotto")]
		public string Cd_ARLotto
		{
			get { return this._Cd_ARLotto; }
			set
			{
			    value = value.NullSafeTrimEnd();
				if (this._Cd_ARLotto != value)
				{
					if (this._Ref_ARLotto.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_ARLotto = value;
					this.SendPropertyChanged("Cd_ARLotto");
				}
			}
		}

		/// <summary>
		/// The value is normalised the same way as Cd_ARLotto, and only the DOSottoCommessa
		/// association blocks a change. Upper case is checked later, by
		/// ValidateCheck_CK_MGMov_Cd_DoSottoCommessa.
		/// </summary>
		[Column(Storage="_Cd_DOSottoCommessa", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Codice SottoCommessa.", Length = 20, VEName = "DOSottoCommessa", VEOtherKey = "Cd_DOSottoCommessa", CheckName = "CK_MGMov_Cd_DoSottoCommessa", CheckExpr = "([Cd_DoSottoCommessa]=upper([Cd_DoSottoCommessa]) collate Latin1_General_CS_AS)")]
		public string Cd_DOSottoCommessa
		{
			get { return this._Cd_DOSottoCommessa; }
			set
			{
			    value = value.NullSafeTrimEnd();
				if (this._Cd_DOSottoCommessa != value)
				{
					if (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_DOSottoCommessa = value;
					this.SendPropertyChanged("Cd_DOSottoCommessa");
				}
			}
		}

		/// <summary>
		/// null becomes "", but unlike Cd_AR the value is not trimmed. Cd_MG is part of the MG key
		/// and of the MGUbicazione key, so either association being loaded or assigned blocks a
		/// change.
		/// </summary>
		[Column(Storage="_Cd_MG", DbType="char(5) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Codice Magazzino.", Length = 5, VEName = "MG", VEOtherKey = "Cd_MG", CheckName = "CK_MGMov_Cd_MG", CheckExpr = "([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS)")]
		public string Cd_MG
		{
			get { return this._Cd_MG ?? string.Empty; }
			set
			{
			    value = value ?? string.Empty;
				if (this._Cd_MG != value)
				{
					if (this._Ref_MG.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_MgUbicazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_MG = value;
					this.SendPropertyChanged("Cd_MG");
				}
			}
		}

		/// <summary>
		/// No normalisation and no association guard. An empty string is accepted here but fails
		/// CK_MGMov_Cd_MGCausale, and any non-null value fails CK_MGMov_Ini_Cd_MGCausale when Ini
		/// is 1.
		/// </summary>
		[Column(Storage="_Cd_MGCausale", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 3, CheckName = "CK_MGMov_Cd_MGCausale", CheckExpr = "([Cd_MGCausale] IS NULL OR [Cd_MGCausale]<>'')")]
		public string Cd_MGCausale
		{
			get { return this._Cd_MGCausale; }
			set
			{
				if (this._Cd_MGCausale != value)
				{
					this.SendPropertyChanging();
					this._Cd_MGCausale = value;
					this.SendPropertyChanged("Cd_MGCausale");
				}
			}
		}

		/// <summary>
		/// null becomes "" and the getter never returns null; the value is not trimmed, and a
		/// loaded or assigned MGEsercizio blocks a change.
		/// </summary>
		[Column(Storage="_Cd_MGEsercizio", DbType="char(4) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Codice Esercizio di Magazzino. ", Length = 4, VEName = "MGEsercizio", VEOtherKey = "Cd_MGEsercizio")]
		public string Cd_MGEsercizio
		{
			get { return this._Cd_MGEsercizio ?? string.Empty; }
			set
			{
			    value = value ?? string.Empty;
				if (this._Cd_MGEsercizio != value)
				{
					if (this._Ref_MGEsercizio.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_MGEsercizio = value;
					this.SendPropertyChanged("Cd_MGEsercizio");
				}
			}
		}

		/// <summary>
		/// The value is trimmed through NullSafeTrimEnd. Only the MGUbicazione association blocks a
		/// change, although that association's key also covers Cd_MG.
		/// </summary>
		[Column(Storage="_Cd_MGUbicazione", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Codice Ubicazione in Magazzino.", Length = 20, VEName = "MGUbicazione", VEThisKey = "Cd_MG,Cd_MGUbicazione", VEOtherKey = "Cd_MG,Cd_MGUbicazione", CheckName = "CK_MGMov_Cd_MGUbicazione", CheckExpr = "([Cd_MGUbicazione]=upper([Cd_MGUbicazione]) collate Latin1_General_CS_AS)")]
		public string Cd_MGUbicazione
		{
			get { return this._Cd_MGUbicazione; }
			set
			{
			    value = value.NullSafeTrimEnd();
				if (this._Cd_MGUbicazione != value)
				{
					if (this._Ref_MgUbicazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_MGUbicazione = value;
					this.SendPropertyChanged("Cd_MGUbicazione");
				}
			}
		}

		/// <summary>
		/// The value is stored exactly as given, with no normalisation.
		/// </summary>
		[Column(Storage="_DataMov", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Data Movimento.", Length = 4, Precision = 16)]
		public System.DateTime DataMov
		{
			get { return this._DataMov; }
			set
			{
				if (this._DataMov != value)
				{
					this.SendPropertyChanging();
					this._DataMov = value;
					this.SendPropertyChanged("DataMov");
				}
			}
		}

		/// <summary>
		/// The constructor sets this to false, and the setter does no checking.
		/// </summary>
		[Column(Storage="_EsplosioneDB", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Indica se il movimento è stato generato da esplosione implicita della Distinta Base.", Length = 1, Precision = 1, DefaultTS = "false")]
		public bool EsplosioneDB
		{
			get { return this._EsplosioneDB; }
			set
			{
				if (this._EsplosioneDB != value)
				{
					this.SendPropertyChanging();
					this._EsplosioneDB = value;
					this.SendPropertyChanged("EsplosioneDB");
				}
			}
		}

		/// <summary>
		/// Comparing int? values treats two nulls as equal, so setting null over null fires no
		/// events and does not look at the DODB association.
		/// </summary>
		[Column(Storage="_Id_DODB", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "ID Distinta Base Custom.", Length = 4, Precision = 10, VEName = "DODB", VEOtherKey = "Id_DODB")]
		public int? Id_DODB
		{
			get { return this._Id_DODB; }
			set
			{
				if (this._Id_DODB != value)
				{
					if (this._Ref_DODB.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_DODB = value;
					this.SendPropertyChanged("Id_DODB");
				}
			}
		}

		[Column(Storage="_Id_DORig", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "ID Riga Documento.", Length = 4, Precision = 10, VEName = "DORig", VEOtherKey = "Id_DORig")]
		public int? Id_DORig
		{
			get { return this._Id_DORig; }
			set
			{
				if (this._Id_DORig != value)
				{
					if (this._Ref_DORig.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_DORig = value;
					this.SendPropertyChanged("Id_DORig");
				}
			}
		}

		/// <summary>
		/// Nullable byte key to MGMovDes; a change is blocked once that association is loaded or
		/// assigned.
		/// </summary>
		[Column(Storage="_Id_MGMovDes", DbType="tinyint Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, Precision = 3, VEName = "MGMovDes", VEOtherKey = "Id_MGMovDes")]
		public byte? Id_MGMovDes
		{
			get { return this._Id_MGMovDes; }
			set
			{
				if (this._Id_MGMovDes != value)
				{
					if (this._Ref_MGMovDes.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_MGMovDes = value;
					this.SendPropertyChanged("Id_MGMovDes");
				}
			}
		}

		/// <summary>
		/// Key to the MGMovInt row. It is one of the four mutually exclusive origin ids that
		/// CK_MGMov_Id_Vari checks.
		/// </summary>
		[Column(Storage="_Id_MGMovInt", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "ID Testa Movimento Interno.", Length = 4, Precision = 10, VEName = "MGMovInt", VEOtherKey = "Id_MGMovInt")]
		public int? Id_MGMovInt
		{
			get { return this._Id_MGMovInt; }
			set
			{
				if (this._Id_MGMovInt != value)
				{
					if (this._Ref_MGMovInt.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_MGMovInt = value;
					this.SendPropertyChanged("Id_MGMovInt");
				}
			}
		}

		/// <summary>
		/// Key to a PRTRMateriale row. It is one of the four mutually exclusive origin ids that
		/// CK_MGMov_Id_Vari checks.
		/// </summary>
		[Column(Storage="_Id_PRTRMateriale", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "ID Materiale Trasferimento di Produzione.", Length = 4, Precision = 10, VEName = "PRTRMateriale", VEOtherKey = "Id_PRTRMateriale")]
		public int? Id_PRTRMateriale
		{
			get { return this._Id_PRTRMateriale; }
			set
			{
				if (this._Id_PRTRMateriale != value)
				{
					if (this._Ref_PRTRMateriale.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_PRTRMateriale = value;
					this.SendPropertyChanged("Id_PRTRMateriale");
				}
			}
		}

		/// <summary>
		/// Key to a PRVRMateriale row. It is one of the four mutually exclusive origin ids that
		/// CK_MGMov_Id_Vari checks.
		/// </summary>
		[Column(Storage="_Id_PRVRMateriale", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "ID Materiale Versamento di Produzione.", Length = 4, Precision = 10, VEName = "PRVRMateriale", VEOtherKey = "Id_PRVRMateriale")]
		public int? Id_PRVRMateriale
		{
			get { return this._Id_PRVRMateriale; }
			set
			{
				if (this._Id_PRVRMateriale != value)
				{
					if (this._Ref_PRVRMateriale.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_PRVRMateriale = value;
					this.SendPropertyChanged("Id_PRVRMateriale");
				}
			}
		}

		/// <summary>
		/// Flag for an opening movement. As a byte it cannot be negative, and the check allows only
		/// 0 or 1. Ini=1 sends OrderCol to 0 and makes PadreComponente, PartenzaArrivo and
		/// Cd_MGCausale stay empty.
		/// </summary>
		[Column(Storage="_Ini", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Movimento di Apertura.", Length = 1, Precision = 3, CheckName = "CK_MGMov_Ini", CheckExpr = "([Ini]=(1) OR [Ini]=(0))", DefaultTS = "0")]
		public byte Ini
		{
			get { return this._Ini; }
			set
			{
				if (this._Ini != value)
				{
					this.SendPropertyChanging();
					this._Ini = value;
					this.SendPropertyChanged("Ini");
				}
			}
		}

		/// <summary>
		/// The comparison is by reference. Editing the existing XElement in place raises no events
		/// and is not seen as a change; only assigning a different element is.
		/// </summary>
		[Column(Storage="_Matricole", DbType="xml Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = -1)]
		public System.Xml.Linq.XElement Matricole
		{
			get { return this._Matricole; }
			set
			{
				if ((this._Matricole != value))
				{
					this.SendPropertyChanging();
					this._Matricole = value;
					this.SendPropertyChanged("Matricole");
				}
			}
		}

		/// <summary>
		/// Sorting key for movements, worked out in the getter: the first test that holds decides.
		/// For example, Ini=1 gives 0, and ScaV=1 makes -ScaV-ScaP-ScaT equal -1, so it reaches the
		/// "&lt; 0" branch and gives 6. ScaV=-1 gives 3, and all flags at 0 gives 7.
		/// </summary>
		[Column(Storage="_OrderCol", DbType="tinyint Not Null", CanBeNull=false, IsDbGenerated = true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Description = "Case   -- per prima cosa l'apertura  When (Ini) = 1 Then 0 -- aperture(Ini non può essere -1)  --poi i movimenti che incrementano la giacenza  When (CarA+CarP+CarT) > 0 Then 1 -- i carichi veri( >0 )  When (Ret) > 0 Then 2 --rettifichepositive  When (-ScaV-ScaP-ScaT) > 0 Then 3 -- resi su scarico  --poiimovimenticheabbassanolagiacenza  When (CarA+CarP+CarT) < 0 Then4 -- i resi su carico  When (Ret) < 0 Then 5 -- rettifiche negative  When (-ScaV-ScaP-ScaT) < 0 Then6 -- scarichi  Else 7 -- tutto il resto   End", Length = 1, Precision = 3, ExpressionTSQL = "(isnull(CONVERT([tinyint],case when [Ini]=(1) then (0) when (([CarA]+[CarP])+[CarT])>(0) then (1) when [Ret]>(0) then (2) when (( -[ScaV]-[ScaP])-[ScaT])>(0) then (3) when (([CarA]+[CarP])+[CarT])<(0) then (4) when [Ret]<(0) then (5) when (( -[ScaV]-[ScaP])-[ScaT])<(0) then (6) else (7) end,(0)),(0)))", ExpressionTS = "(Byte)((({0}.Ini === 1) ? 0 : (({0}.CarA + {0}.CarP + {0}.CarT > 0) ? 1 : (({0}.Ret > 0) ? 2 : ((-{0}.ScaV - {0}.ScaP - {0}.ScaT > 0) ? 3 : (({0}.CarA + {0}.CarP + {0}.CarT < 0) ? 4 : (({0}.Ret < 0) ? 5 : ((-{0}.ScaV - {0}.ScaP - {0}.ScaT < 0) ? 6 : 7))))))))", DepOnColums = "CarA,CarP,CarT,Ini,Ret,ScaP,ScaT,ScaV")]
		public byte OrderCol
		{ 
			get { return (byte)((this.Ini == 1).IsTrue() ? 0 : ((this.CarA + this.CarP + this.CarT > 0)).IsTrue() ? 1 : ((this.Ret > 0)).IsTrue() ? 2 : ((-this.ScaV - this.ScaP - this.ScaT > 0)).IsTrue() ? 3 : ((this.CarA + this.CarP + this.CarT < 0)).IsTrue() ? 4 : ((this.Ret < 0)).IsTrue() ? 5 : ((-this.ScaV - this.ScaP - this.ScaT < 0)).IsTrue() ? 6 : 7); } 
		}

		/// <summary>
		/// null becomes "". CK_MGMov_PadreComponente wants "K", "P" or "C" when Ini is 0 and blank
		/// when Ini is 1, and CK_MGMov_PadreComponente_Id_DoDB allows an Id_DODB only with "P" or
		/// blank.
		/// </summary>
		[Column(Storage="_PadreComponente", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Tipo Movimento rispetto agli Articoli/Distinte Base:  'P' relativo ad un articolo Padre  'C' relativo ad un articolo Componente  'K' relativo ad un articolo Kit", Length = 1, DefaultTS = "\"\"")]
		public string PadreComponente
		{
			get { return this._PadreComponente ?? string.Empty; }
			set
			{
			    value = value ?? string.Empty;
				if (this._PadreComponente != value)
				{
					this.SendPropertyChanging();
					this._PadreComponente = value;
					this.SendPropertyChanged("PadreComponente");
				}
			}
		}

		/// <summary>
		/// null becomes "". CK_MGMov_PartenzaArrivo wants "A" or "P" when Ini is 0 and blank when
		/// Ini is 1.
		/// </summary>
		[Column(Storage="_PartenzaArrivo", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Tipo Movimento rispetto ai Magazzini:  'P' relativo ad un magazzino di Partenza  'A' relativo ad un magazzino di Arrivo", Length = 1)]
		public string PartenzaArrivo
		{
			get { return this._PartenzaArrivo ?? string.Empty; }
			set
			{
			    value = value ?? string.Empty;
				if (this._PartenzaArrivo != value)
				{
					this.SendPropertyChanging();
					this._PartenzaArrivo = value;
					this.SendPropertyChanged("PartenzaArrivo");
				}
			}
		}

		/// <summary>
		/// The quantity is kept unsigned in meaning; the direction comes from the flags through
		/// Sign. CK_MGMov_Quantita rejects 0, which is also the starting value.
		/// </summary>
		[Column(Storage="_Quantita", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Quantità Ini/Ret/Car/Sca del Movimento.", Length = 9, Precision = 18, Scale = 8, CheckName = "CK_MGMov_Quantita", CheckExpr = "([Quantita]<>(0))")]
		public decimal Quantita
		{
			get { return this._Quantita; }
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

		/// <summary>
		/// Quantita times the signed flag sum, rounded to 8 decimals. For example, Quantita 5 with
		/// ScaV=1 gives 5 * -1 = -5. Math.Round on a decimal rounds halves to the even digit.
		/// </summary>
		[Column(Storage="_QuantitaSign", DbType="numeric(18,8) Not Null", CanBeNull=false, IsDbGenerated = true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, ExpressionTSQL = "(isnull(CONVERT([numeric](18,8),[Quantita]*((((((([Ini]+[Ret])+[CarA])+[CarP])+[CarT])-[ScaV])-[ScaP])-[ScaT]),0),(0)))", ExpressionTS = "({0}.Quantita * {0}.Ini + {0}.Ret + {0}.CarA + {0}.CarP + {0}.CarT - {0}.ScaV - {0}.ScaP - {0}.ScaT).round(8)", DepOnColums = "CarA,CarP,CarT,Ini,Quantita,Ret,ScaP,ScaT,ScaV")]
		public decimal QuantitaSign
		{ 
			get { return Math.Round(this.Quantita * (this.Ini + this.Ret + this.CarA + this.CarP + this.CarT - this.ScaV - this.ScaP - this.ScaT), 8); } 
		}

		/// <summary>
		/// Adjustment flag: +1 raises stock and -1 lowers it through Sign. The range is only
		/// checked by ValidateCheck_CK_MGMov_Ret.
		/// </summary>
		[Column(Storage="_Ret", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Movimento di Rettifica.", Length = 2, Precision = 5, CheckName = "CK_MGMov_Ret", CheckExpr = "([Ret]=(1) OR [Ret]=(0) OR [Ret]=(-1))", DefaultTS = "0")]
		public short Ret
		{
			get { return this._Ret; }
			set
			{
				if (this._Ret != value)
				{
					this.SendPropertyChanging();
					this._Ret = value;
					this.SendPropertyChanged("Ret");
				}
			}
		}

		/// <summary>
		/// Plain sum of the three unload flags, without the minus that Sign applies, so ScaV=1
		/// gives Sca=1 but Sign=-1.
		/// </summary>
		[Column(Storage="_Sca", DbType="smallint Not Null", CanBeNull=false, IsDbGenerated = true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length = 2, Precision = 5, ExpressionTSQL = "(isnull(([ScaV]+[ScaP])+[ScaT],(0)))", ExpressionTS = "{0}.ScaV + {0}.ScaP + {0}.ScaT", DepOnColums = "ScaP,ScaT,ScaV")]
		public short Sca
		{ 
			get { return (short)(this.ScaV + this.ScaP + this.ScaT); } 
		}

		[Column(Storage="_ScaP", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Scarico per Produzione.", Length = 2, Precision = 5, CheckName = "CK_MGMov_ScaP", CheckExpr = "([ScaP]=(1) OR [ScaP]=(0) OR [ScaP]=(-1))", DefaultTS = "0")]
		public short ScaP
		{
			get { return this._ScaP; }
			set
			{
				if (this._ScaP != value)
				{
					this.SendPropertyChanging();
					this._ScaP = value;
					this.SendPropertyChanged("ScaP");
				}
			}
		}

		[Column(Storage="_ScaT", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Scarico per Trasferimento.", Length = 2, Precision = 5, CheckName = "CK_MGMov_ScaT", CheckExpr = "([ScaT]=(1) OR [ScaT]=(0) OR [ScaT]=(-1))", DefaultTS = "0")]
		public short ScaT
		{
			get { return this._ScaT; }
			set
			{
				if (this._ScaT != value)
				{
					this.SendPropertyChanging();
					this._ScaT = value;
					this.SendPropertyChanged("ScaT");
				}
			}
		}

		[Column(Storage="_ScaV", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Scarico per Vendita.", Length = 2, Precision = 5, CheckName = "CK_MGMov_ScaV", CheckExpr = "([ScaV]=(1) OR [ScaV]=(0) OR [ScaV]=(-1))", DefaultTS = "0")]
		public short ScaV
		{
			get { return this._ScaV; }
			set
			{
				if (this._ScaV != value)
				{
					this.SendPropertyChanging();
					this._ScaV = value;
					this.SendPropertyChanged("ScaV");
				}
			}
		}

		/// <summary>
		/// Ini + Ret + loads - unloads. When CK_MGMov_IniRetCarXScaX passes, exactly one flag is
		/// ±1, so Sign is 1 or -1. For example, ScaT=1 gives -1, and CarP=-1 (a return on a load)
		/// also gives -1.
		/// </summary>
		[Column(Storage="_Sign", DbType="smallint Not Null", CanBeNull=false, IsDbGenerated = true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length = 2, Precision = 5, ExpressionTSQL = "(isnull((((((([Ini]+[Ret])+[CarA])+[CarP])+[CarT])-[ScaV])-[ScaP])-[ScaT],(0)))", ExpressionTS = "{0}.Ini + {0}.Ret + {0}.CarA + {0}.CarP + {0}.CarT - {0}.ScaV - {0}.ScaP - {0}.ScaT", DepOnColums = "CarA,CarP,CarT,Ini,Ret,ScaP,ScaT,ScaV")]
		public short Sign
		{ 
			get { return (short)(this.Ini + this.Ret + this.CarA + this.CarP + this.CarT - this.ScaV - this.ScaP - this.ScaT); } 
		}

		/// <summary>
		/// Set to 0 by the constructor; its sign, like that of Quantita, comes from the flags.
		/// </summary>
		[Column(Storage="_Valore", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Valore Ini/Ret/Car/Sca del Movimento.", Length = 9, Precision = 18, Scale = 2, DefaultTS = "0")]
		public decimal Valore
		{
			get { return this._Valore; }
			set
			{
				if (this._Valore != value)
				{
					this.SendPropertyChanging();
					this._Valore = value;
					this.SendPropertyChanged("Valore");
				}
			}
		}

		/// <summary>
		/// Valore times the signed flag sum, rounded to 2 decimals with halves going to the even
		/// digit. For example, Valore 12.345 with CarA=1 gives 12.34, and with ScaV=1 it gives
		/// -12.34.
		/// </summary>
		[Column(Storage="_ValoreSign", DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated = true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, ExpressionTSQL = "(isnull(CONVERT([numeric](18,2),[Valore]*((((((([Ini]+[Ret])+[CarA])+[CarP])+[CarT])-[ScaV])-[ScaP])-[ScaT]),0),(0)))", ExpressionTS = "({0}.Valore * {0}.Ini + {0}.Ret + {0}.CarA + {0}.CarP + {0}.CarT - {0}.ScaV - {0}.ScaP - {0}.ScaT).round(2)", DepOnColums = "CarA,CarP,CarT,Ini,Ret,ScaP,ScaT,ScaV,Valore")]
		public decimal ValoreSign
		{ 
			get { return Math.Round(this.Valore * (this.Ini + this.Ret + this.CarA + this.CarP + this.CarT - this.ScaV - this.ScaP - this.ScaT), 2); } 
		}

		/// <summary>
		/// IsVersion marks this as the rowversion that LINQ to SQL compares on update and delete.
		/// AutoSync.Always reloads it after every save.
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[ColumnEx(Length=8)]
		public System.Data.Linq.Binary Ts
		{
			get { return this._Ts; }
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
		/// Runs when the new parent differs or nothing was loaded yet. It clears the old reference
		/// before removing this movement from the old parent's Set_MGMov, then adds it to the new
		/// parent and copies Cd_AR straight into the field, passing by the Cd_AR setter guard,
		/// which would throw now that the reference is assigned. Setting null leaves _Cd_AR null,
		/// which the getter shows as "".
		/// </summary>
		[Association(Name="FK_MGMov_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		[ColumnRef(CanBeNull = false)]
		public AR Ref_AR
		{
			get { return this._Ref_AR.Entity; }
			set
			{
				AR previousValue = this._Ref_AR.Entity;
				if (((previousValue != value) 
							|| (this._Ref_AR.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the Remove call. If the parent's
						// collection calls back into this setter with null, previousValue then
						// already equals null and the reference counts as assigned, so the nested
						// call does nothing.
						this._Ref_AR.Entity = null;
						previousValue.Set_MGMov.Remove(this);
					}
					this._Ref_AR.Entity = value;
					if ((value != null))
					{
						value.Set_MGMov.Add(this);
						this._Cd_AR = value.Cd_AR;
					}
					else
					{
						this._Cd_AR = default(string);
					}
					this.SendPropertyChanged("Ref_AR");
				}
			}
		}

		/// <summary>
		/// Both key columns come from the lot. Assigning null clears Cd_AR as well as Cd_ARLotto,
		/// even when Ref_AR is still assigned.
		/// </summary>
		[Association(Name="FK_MGMov_ARLotto", Storage="_Ref_ARLotto", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public ARLotto Ref_ARLotto
		{
			get { return this._Ref_ARLotto.Entity; }
			set
			{
				ARLotto previousValue = this._Ref_ARLotto.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARLotto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_ARLotto.Entity = null;
						previousValue.Set_MGMov.Remove(this);
					}
					this._Ref_ARLotto.Entity = value;
					if ((value != null))
					{
						value.Set_MGMov.Add(this);
						this._Cd_AR = value.Cd_AR;
						this._Cd_ARLotto = value.Cd_ARLotto;
					}
					else
					{
						this._Cd_AR = default(string);
						this._Cd_ARLotto = default(string);
					}
					this.SendPropertyChanged("Ref_ARLotto");
				}
			}
		}

		/// <summary>
		/// The same parent-switch pattern, with a nullable int key that becomes null when the
		/// reference is cleared.
		/// </summary>
		[Association(Name="FK_MGMov_DoDB", Storage="_Ref_DODB", ThisKey="Id_DODB", OtherKey="Id_DODB", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public DODB Ref_DODB
		{
			get { return this._Ref_DODB.Entity; }
			set
			{
				DODB previousValue = this._Ref_DODB.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DODB.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_DODB.Entity = null;
						previousValue.Set_MGMov.Remove(this);
					}
					this._Ref_DODB.Entity = value;
					if ((value != null))
					{
						value.Set_MGMov.Add(this);
						this._Id_DODB = value.Id_DODB;
					}
					else
					{
						this._Id_DODB = null;
					}
					this.SendPropertyChanged("Ref_DODB");
				}
			}
		}

		/// <summary>
		/// The same parent-switch pattern. DeleteRule records that the database cascades the delete
		/// from the document row to this movement.
		/// </summary>
		[Association(Name="FK_MGMov_DORig", Storage="_Ref_DORig", ThisKey="Id_DORig", OtherKey="Id_DORig", IsForeignKey=true, DeleteRule="CASCADE")]
		[ColumnRef(CanBeNull = true)]
		public DORig Ref_DORig
		{
			get { return this._Ref_DORig.Entity; }
			set
			{
				DORig previousValue = this._Ref_DORig.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DORig.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_DORig.Entity = null;
						previousValue.Set_MGMov.Remove(this);
					}
					this._Ref_DORig.Entity = value;
					if ((value != null))
					{
						value.Set_MGMov.Add(this);
						this._Id_DORig = value.Id_DORig;
					}
					else
					{
						this._Id_DORig = null;
					}
					this.SendPropertyChanged("Ref_DORig");
				}
			}
		}

		/// <summary>
		/// The same parent-switch pattern for the sub-order code, which becomes null when the
		/// reference is cleared.
		/// </summary>
		[Association(Name="FK_MGMov_DOSottoCommessa", Storage="_Ref_DOSottoCommessa", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public DOSottoCommessa Ref_DOSottoCommessa
		{
			get { return this._Ref_DOSottoCommessa.Entity; }
			set
			{
				DOSottoCommessa previousValue = this._Ref_DOSottoCommessa.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_DOSottoCommessa.Entity = null;
						previousValue.Set_MGMov.Remove(this);
					}
					this._Ref_DOSottoCommessa.Entity = value;
					if ((value != null))
					{
						value.Set_MGMov.Add(this);
						this._Cd_DOSottoCommessa = value.Cd_DOSottoCommessa;
					}
					else
					{
						this._Cd_DOSottoCommessa = default(string);
					}
					this.SendPropertyChanged("Ref_DOSottoCommessa");
				}
			}
		}

		/// <summary>
		/// Assigning null leaves _Cd_MG null, so the Cd_MG getter returns "" and NOT NULL is
		/// satisfied only through that getter.
		/// </summary>
		[Association(Name="FK_MGMov_MG", Storage="_Ref_MG", ThisKey="Cd_MG", OtherKey="Cd_MG", IsForeignKey=true)]
		[ColumnRef(CanBeNull = false)]
		public MG Ref_MG
		{
			get { return this._Ref_MG.Entity; }
			set
			{
				MG previousValue = this._Ref_MG.Entity;
				if (((previousValue != value) 
							|| (this._Ref_MG.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_MG.Entity = null;
						previousValue.Set_MGMov.Remove(this);
					}
					this._Ref_MG.Entity = value;
					if ((value != null))
					{
						value.Set_MGMov.Add(this);
						this._Cd_MG = value.Cd_MG;
					}
					else
					{
						this._Cd_MG = default(string);
					}
					this.SendPropertyChanged("Ref_MG");
				}
			}
		}

		/// <summary>
		/// The same parent-switch pattern for the fiscal-year code; null clears the field, and the
		/// getter shows it as "".
		/// </summary>
		[Association(Name="FK_MGMov_MGEsercizio", Storage="_Ref_MGEsercizio", ThisKey="Cd_MGEsercizio", OtherKey="Cd_MGEsercizio", IsForeignKey=true)]
		[ColumnRef(CanBeNull = false)]
		public MGEsercizio Ref_MGEsercizio
		{
			get { return this._Ref_MGEsercizio.Entity; }
			set
			{
				MGEsercizio previousValue = this._Ref_MGEsercizio.Entity;
				if (((previousValue != value) 
							|| (this._Ref_MGEsercizio.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_MGEsercizio.Entity = null;
						previousValue.Set_MGMov.Remove(this);
					}
					this._Ref_MGEsercizio.Entity = value;
					if ((value != null))
					{
						value.Set_MGMov.Add(this);
						this._Cd_MGEsercizio = value.Cd_MGEsercizio;
					}
					else
					{
						this._Cd_MGEsercizio = default(string);
					}
					this.SendPropertyChanged("Ref_MGEsercizio");
				}
			}
		}

		/// <summary>
		/// The same parent-switch pattern with a nullable byte key.
		/// </summary>
		[Association(Name="FK_MGMov_MGMovDes", Storage="_Ref_MGMovDes", ThisKey="Id_MGMovDes", OtherKey="Id_MGMovDes", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public MGMovDes Ref_MGMovDes
		{
			get { return this._Ref_MGMovDes.Entity; }
			set
			{
				MGMovDes previousValue = this._Ref_MGMovDes.Entity;
				if (((previousValue != value) 
							|| (this._Ref_MGMovDes.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_MGMovDes.Entity = null;
						previousValue.Set_MGMov.Remove(this);
					}
					this._Ref_MGMovDes.Entity = value;
					if ((value != null))
					{
						value.Set_MGMov.Add(this);
						this._Id_MGMovDes = value.Id_MGMovDes;
					}
					else
					{
						this._Id_MGMovDes = null;
					}
					this.SendPropertyChanged("Ref_MGMovDes");
				}
			}
		}

		/// <summary>
		/// The same parent-switch pattern. As with DORig, the database cascade deletes this row
		/// together with its MGMovInt parent.
		/// </summary>
		[Association(Name="FK_MGMov_MGMovInt", Storage="_Ref_MGMovInt", ThisKey="Id_MGMovInt", OtherKey="Id_MGMovInt", IsForeignKey=true, DeleteRule="CASCADE")]
		[ColumnRef(CanBeNull = true)]
		public MGMovInt Ref_MGMovInt
		{
			get { return this._Ref_MGMovInt.Entity; }
			set
			{
				MGMovInt previousValue = this._Ref_MGMovInt.Entity;
				if (((previousValue != value) 
							|| (this._Ref_MGMovInt.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_MGMovInt.Entity = null;
						previousValue.Set_MGMov.Remove(this);
					}
					this._Ref_MGMovInt.Entity = value;
					if ((value != null))
					{
						value.Set_MGMov.Add(this);
						this._Id_MGMovInt = value.Id_MGMovInt;
					}
					else
					{
						this._Id_MGMovInt = null;
					}
					this.SendPropertyChanged("Ref_MGMovInt");
				}
			}
		}

		/// <summary>
		/// A location's key includes the warehouse, so assigning one also overwrites Cd_MG.
		/// Assigning null clears Cd_MG along with Cd_MGUbicazione, even when Ref_MG is still
		/// assigned.
		/// </summary>
		[Association(Name="FK_MGMov_MGUbicazione", Storage="_Ref_MgUbicazione", ThisKey="Cd_MG,Cd_MGUbicazione", OtherKey="Cd_MG,Cd_MGUbicazione", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public MGUbicazione Ref_MgUbicazione
		{
			get { return this._Ref_MgUbicazione.Entity; }
			set
			{
				MGUbicazione previousValue = this._Ref_MgUbicazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_MgUbicazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_MgUbicazione.Entity = null;
						previousValue.Set_MGMov.Remove(this);
					}
					this._Ref_MgUbicazione.Entity = value;
					if ((value != null))
					{
						value.Set_MGMov.Add(this);
						this._Cd_MG = value.Cd_MG;
						this._Cd_MGUbicazione = value.Cd_MGUbicazione;
					}
					else
					{
						this._Cd_MG = default(string);
						this._Cd_MGUbicazione = default(string);
					}
					this.SendPropertyChanged("Ref_MgUbicazione");
				}
			}
		}

		/// <summary>
		/// The same parent-switch pattern for the transfer material, with a cascading delete rule.
		/// </summary>
		[Association(Name="FK_MGMov_PrTRMateriale", Storage="_Ref_PRTRMateriale", ThisKey="Id_PRTRMateriale", OtherKey="Id_PRTRMateriale", IsForeignKey=true, DeleteRule="CASCADE")]
		[ColumnRef(CanBeNull = true)]
		public PRTRMateriale Ref_PRTRMateriale
		{
			get { return this._Ref_PRTRMateriale.Entity; }
			set
			{
				PRTRMateriale previousValue = this._Ref_PRTRMateriale.Entity;
				if (((previousValue != value) 
							|| (this._Ref_PRTRMateriale.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_PRTRMateriale.Entity = null;
						previousValue.Set_MGMov.Remove(this);
					}
					this._Ref_PRTRMateriale.Entity = value;
					if ((value != null))
					{
						value.Set_MGMov.Add(this);
						this._Id_PRTRMateriale = value.Id_PRTRMateriale;
					}
					else
					{
						this._Id_PRTRMateriale = null;
					}
					this.SendPropertyChanged("Ref_PRTRMateriale");
				}
			}
		}

		/// <summary>
		/// The same parent-switch pattern for the deposit material, with a cascading delete rule.
		/// </summary>
		[Association(Name="FK_MGMov_PrVRMateriale", Storage="_Ref_PRVRMateriale", ThisKey="Id_PRVRMateriale", OtherKey="Id_PRVRMateriale", IsForeignKey=true, DeleteRule="CASCADE")]
		[ColumnRef(CanBeNull = true)]
		public PRVRMateriale Ref_PRVRMateriale
		{
			get { return this._Ref_PRVRMateriale.Entity; }
			set
			{
				PRVRMateriale previousValue = this._Ref_PRVRMateriale.Entity;
				if (((previousValue != value) 
							|| (this._Ref_PRVRMateriale.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_PRVRMateriale.Entity = null;
						previousValue.Set_MGMov.Remove(this);
					}
					this._Ref_PRVRMateriale.Entity = value;
					if ((value != null))
					{
						value.Set_MGMov.Add(this);
						this._Id_PRVRMateriale = value.Id_PRVRMateriale;
					}
					else
					{
						this._Id_PRVRMateriale = null;
					}
					this.SendPropertyChanged("Ref_PRVRMateriale");
				}
			}
		}

		/// <summary>
		/// Set replaces the contents through Assign instead of swapping the instance, so the attach
		/// and detach callbacks fire for every child added or removed.
		/// </summary>
		[Association(Name="FK_VbSconR_MGMov", Storage="_Set_VBSconR", ThisKey="Id_MGMov", OtherKey="Id_MGMov")]
		public EntitySet<VBSconR> Set_VBSconR
		{
			get { return this._Set_VBSconR; }
			set { this._Set_VBSconR.Assign(value); }
		}
		
		/// <summary>
		/// Raises PropertyChanging on this movement, then points the child back at it through the
		/// child's Ref_MGMov setter.
		/// </summary>
		private void attach_VBSconR(VBSconR entity)
		{
			this.SendPropertyChanging();
			entity.Ref_MGMov = this;
		}
		
		/// <summary>
		/// Raises PropertyChanging, then clears the child's back-reference when it leaves the set.
		/// </summary>
		private void detach_VBSconR(VBSconR entity)
		{
			this.SendPropertyChanging();
			entity.Ref_MGMov = null;
		}

		#region La chiave primaria è definita con un PK agregation Class.

		/// <summary>
		/// Key type holding Id_MGMov. It is used by the FindByPK overloads and builds dynamic-LINQ
		/// filters.
		/// </summary>
		public class PK : IPK
		{

			public static List<string> Columns
			{
				get { return columns; }
			}

			/// <summary>
			/// One static list for the whole program; PKList1 and PKList2 hand out this same
			/// instance.
			/// </summary>
			static List<string> columns = new List<string>()
										{
											"Id_MGMov",
										};

			public int Id_MGMov;

			
			public PK(int Id_MGMov) 
			{
				this.Id_MGMov = Id_MGMov;
			}
			
			/// <summary>
			/// Unboxes the first element as int, so pk must hold at least one element that is a
			/// boxed int.
			/// </summary>
			public PK(object[] pk)
			{
				this.Id_MGMov = (int)pk[0];
			}
			
			/// <summary>
			/// Returns "Id_MGMov = X", where X is the ToDLinq text of the id. A non-blank
			/// extraFilter such as "Ini == 1" gives "(Id_MGMov = X) &amp;&amp; (Ini == 1)", and a
			/// null or blank filter is left out.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var pk = "Id_MGMov = " + this.Id_MGMov.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace() == false)
				{
					pk = string.Format("({0}) && ({1})", pk, extraFilter);
				}
				return pk;
			}
			
			public override string ToString() 
			{
				return this.Id_MGMov.ToString();
			}

		}

		#endregion

		#region Check Methods

		// Controlla la validità dei vincoli CHECK.
		public bool ValidateChecks_All(List<string> messages = null)
		{
			// Every check runs even after one fails, so messages collects the names of all failing
			// constraints. With a null argument the list is created here and lost, and the caller
			// gets only the bool.
			messages = messages ?? new List<string>();
			bool isOk = true;
			if (!this.ValidateCheck_CK_MGMov_CarA(messages)) isOk = false;
			if (!this.ValidateCheck_CK_MGMov_CarP(messages)) isOk = false;
			if (!this.ValidateCheck_CK_MGMov_CarT(messages)) isOk = false;
			if (!this.ValidateCheck_CK_MGMov_Cd_AR(messages)) isOk = false;
			if (!this.ValidateCheck_CK_MGMov_Cd_DoSottoCommessa(messages)) isOk = false;
			if (!this.ValidateCheck_CK_MGMov_Cd_MG(messages)) isOk = false;
			if (!this.ValidateCheck_CK_MGMov_Cd_MGCausale(messages)) isOk = false;
			if (!this.ValidateCheck_CK_MGMov_Cd_MGUbicazione(messages)) isOk = false;
			if (!this.ValidateCheck_CK_MGMov_Id_Vari(messages)) isOk = false;
			if (!this.ValidateCheck_CK_MGMov_Ini(messages)) isOk = false;
			if (!this.ValidateCheck_CK_MGMov_Ini_Cd_MGCausale(messages)) isOk = false;
			if (!this.ValidateCheck_CK_MGMov_IniRetCarXScaX(messages)) isOk = false;
			if (!this.ValidateCheck_CK_MGMov_PadreComponente(messages)) isOk = false;
			if (!this.ValidateCheck_CK_MGMov_PadreComponente_Id_DoDB(messages)) isOk = false;
			if (!this.ValidateCheck_CK_MGMov_PartenzaArrivo(messages)) isOk = false;
			if (!this.ValidateCheck_CK_MGMov_Quantita(messages)) isOk = false;
			if (!this.ValidateCheck_CK_MGMov_Ret(messages)) isOk = false;
			if (!this.ValidateCheck_CK_MGMov_ScaP(messages)) isOk = false;
			if (!this.ValidateCheck_CK_MGMov_ScaT(messages)) isOk = false;
			if (!this.ValidateCheck_CK_MGMov_ScaV(messages)) isOk = false;
			return isOk;
		}
			
		[CheckInfo(Name = "CK_MGMov_CarA", Columns = "CarA", SourceTS = "({0}.CarA === 1 || {0}.CarA === 0 || {0}.CarA === -1)", Message = "")]
		public bool ValidateCheck_CK_MGMov_CarA(List<string> messages)	
		{
			// Passes only for -1, 0 or 1; otherwise the constraint name is added and false is
			// returned. The other one-flag checks follow the same form.
			if (((int)this.CarA).In(1, 0, -1)) return true;
			messages.Add("CK_MGMov_CarA");
			return false;	
		}

		[CheckInfo(Name = "CK_MGMov_CarP", Columns = "CarP", SourceTS = "({0}.CarP === 1 || {0}.CarP === 0 || {0}.CarP === -1)", Message = "")]
		public bool ValidateCheck_CK_MGMov_CarP(List<string> messages)	
		{
			if (((int)this.CarP).In(1, 0, -1)) return true;
			messages.Add("CK_MGMov_CarP");
			return false;	
		}

		[CheckInfo(Name = "CK_MGMov_CarT", Columns = "CarT", SourceTS = "({0}.CarT === 1 || {0}.CarT === 0 || {0}.CarT === -1)", Message = "")]
		public bool ValidateCheck_CK_MGMov_CarT(List<string> messages)	
		{
			if (((int)this.CarT).In(1, 0, -1)) return true;
			messages.Add("CK_MGMov_CarT");
			return false;	
		}

		[CheckInfo(Name = "CK_MGMov_Cd_AR", Columns = "Cd_AR", SourceTS = "{0}.Cd_AR.trimEnd().isUpperCase()", Message = "")]
		public bool ValidateCheck_CK_MGMov_Cd_AR(List<string> messages)	
		{
			// Cd_AR's getter turns null into "", so the NnIsUpper call always receives a string.
			if (this.Cd_AR.NnIsUpper()) return true;
			messages.Add("CK_MGMov_Cd_AR");
			return false;	
		}

		[CheckInfo(Name = "CK_MGMov_Cd_DoSottoCommessa", Columns = "Cd_DOSottoCommessa", SourceTS = "{0}.Cd_DOSottoCommessa.trimEnd().isUpperCase()", Message = "")]
		public bool ValidateCheck_CK_MGMov_Cd_DoSottoCommessa(List<string> messages)	
		{
			// Passes unless the NIsUpper result is false, so the outcome for a null code depends
			// on that helper.
			if (this.Cd_DOSottoCommessa.NIsUpper().IsNotFalse()) return true;
			messages.Add("CK_MGMov_Cd_DoSottoCommessa");
			return false;	
		}

		[CheckInfo(Name = "CK_MGMov_Cd_MG", Columns = "Cd_MG", SourceTS = "{0}.Cd_MG.trimEnd().isUpperCase()", Message = "")]
		public bool ValidateCheck_CK_MGMov_Cd_MG(List<string> messages)	
		{
			if (this.Cd_MG.NnIsUpper()) return true;
			messages.Add("CK_MGMov_Cd_MG");
			return false;	
		}

		[CheckInfo(Name = "CK_MGMov_Cd_MGCausale", Columns = "Cd_MGCausale", SourceTS = "!!{0}.Cd_MGCausale.trimEnd() || !!{0}.Cd_MGCausale.trimEnd()", Message = "")]
		public bool ValidateCheck_CK_MGMov_Cd_MGCausale(List<string> messages)	
		{
			// null passes, "" fails, and any other value passes if NE against the empty string
			// holds.
			if (sf.OR(this.Cd_MGCausale == null, this.Cd_MGCausale.NE(string.Empty)).IsNotFalse()) return true;
			messages.Add("CK_MGMov_Cd_MGCausale");
			return false;	
		}

		[CheckInfo(Name = "CK_MGMov_Cd_MGUbicazione", Columns = "Cd_MGUbicazione", SourceTS = "{0}.Cd_MGUbicazione.trimEnd().isUpperCase()", Message = "")]
		public bool ValidateCheck_CK_MGMov_Cd_MGUbicazione(List<string> messages)	
		{
			if (this.Cd_MGUbicazione.NIsUpper().IsNotFalse()) return true;
			messages.Add("CK_MGMov_Cd_MGUbicazione");
			return false;	
		}

		[CheckInfo(Name = "CK_MGMov_Id_Vari", Columns = "Id_DORig,Id_MGMovInt,Id_PRTRMateriale,Id_PRVRMateriale,Ini", SourceTS = "{0}.Ini === 1 && !!{0}.Id_DORig && !!{0}.Id_PRVRMateriale && !!{0}.Id_PRTRMateriale && !!{0}.Id_MGMovInt || !{0}.Ini && !{0}.Id_DORig && !!{0}.Id_PRVRMateriale && !!{0}.Id_PRTRMateriale && !!{0}.Id_MGMovInt || !{0}.Ini && !!{0}.Id_DORig && !{0}.Id_PRVRMateriale && !!{0}.Id_PRTRMateriale && !!{0}.Id_MGMovInt || !{0}.Ini && !!{0}.Id_DORig && !!{0}.Id_PRVRMateriale && !{0}.Id_PRTRMateriale && !!{0}.Id_MGMovInt || !{0}.Ini && !!{0}.Id_DORig && !!{0}.Id_PRVRMateriale && !!{0}.Id_PRTRMateriale && !{0}.Id_MGMovInt", Message = "")]
		public bool ValidateCheck_CK_MGMov_Id_Vari(List<string> messages)	
		{
			// Because && binds tighter than ||, this is five alternatives. Either Ini=1 with all
			// four origin ids null, or Ini=0 with exactly one of Id_DORig, Id_PRVRMateriale,
			// Id_PRTRMateriale or Id_MGMovInt set. For example, Ini=0 with both Id_DORig and
			// Id_MGMovInt set fails.
			if (this.Ini == 1 && this.Id_DORig == null && this.Id_PRVRMateriale == null && this.Id_PRTRMateriale == null && this.Id_MGMovInt == null || this.Ini == 0 && this.Id_DORig != null && this.Id_PRVRMateriale == null && this.Id_PRTRMateriale == null && this.Id_MGMovInt == null || this.Ini == 0 && this.Id_DORig == null && this.Id_PRVRMateriale != null && this.Id_PRTRMateriale == null && this.Id_MGMovInt == null || this.Ini == 0 && this.Id_DORig == null && this.Id_PRVRMateriale == null && this.Id_PRTRMateriale != null && this.Id_MGMovInt == null || this.Ini == 0 && this.Id_DORig == null && this.Id_PRVRMateriale == null && this.Id_PRTRMateriale == null && this.Id_MGMovInt != null) return true;
			messages.Add("CK_MGMov_Id_Vari");
			return false;	
		}

		[CheckInfo(Name = "CK_MGMov_Ini", Columns = "Ini", SourceTS = "({0}.Ini === 1 || {0}.Ini === 0)", Message = "")]
		public bool ValidateCheck_CK_MGMov_Ini(List<string> messages)	
		{
			if (((int)this.Ini).In(1, 0)) return true;
			messages.Add("CK_MGMov_Ini");
			return false;	
		}

		[CheckInfo(Name = "CK_MGMov_Ini_Cd_MGCausale", Columns = "Cd_MGCausale,Ini", SourceTS = "!{0}.Ini || !!{0}.Cd_MGCausale.trimEnd()", Message = "")]
		public bool ValidateCheck_CK_MGMov_Ini_Cd_MGCausale(List<string> messages)	
		{
			// An opening movement (Ini=1) must have no cause code; with Ini=0 any code passes this
			// check.
			if (this.Ini == 0 || this.Cd_MGCausale == null) return true;
			messages.Add("CK_MGMov_Ini_Cd_MGCausale");
			return false;	
		}

		[CheckInfo(Name = "CK_MGMov_IniRetCarXScaX", Columns = "CarA,CarP,CarT,Ini,Ret,ScaP,ScaT,ScaV", SourceTS = "Math.abs({0}.Ini) + Math.abs({0}.Ret) + Math.abs({0}.CarA) + Math.abs({0}.CarP) + Math.abs({0}.CarT) + Math.abs({0}.ScaV) + Math.abs({0}.ScaP) + Math.abs({0}.ScaT) === 1", Message = "")]
		public bool ValidateCheck_CK_MGMov_IniRetCarXScaX(List<string> messages)	
		{
			// The absolute values must add up to exactly 1, so exactly one flag is ±1. CarA=1
			// alone gives 1 and passes; CarA=1 with ScaV=1 gives 2 and fails; all flags at 0 gives
			// 0 and fails.
			if (Math.Abs(this.Ini) + Math.Abs(this.Ret) + Math.Abs(this.CarA) + Math.Abs(this.CarP) + Math.Abs(this.CarT) + Math.Abs(this.ScaV) + Math.Abs(this.ScaP) + Math.Abs(this.ScaT) == 1) return true;
			messages.Add("CK_MGMov_IniRetCarXScaX");
			return false;	
		}

		[CheckInfo(Name = "CK_MGMov_PadreComponente", Columns = "Ini,PadreComponente", SourceTS = "!{0}.Ini && ({0}.PadreComponente.trimEnd() === \"K\" || {0}.PadreComponente.trimEnd() === \"P\" || {0}.PadreComponente.trimEnd() === \"C\") || !!{0}.Ini && !{0}.PadreComponente.trimEnd()", Message = "")]
		public bool ValidateCheck_CK_MGMov_PadreComponente(List<string> messages)	
		{
			// With Ini=0 the value must be "K", "P" or "C"; with Ini nonzero it must be blank
			// after trimming. The constructor's "" therefore fails for a new non-opening movement.
			if (this.Ini == 0 && this.PadreComponente.NnIn("K", "P", "C") || this.Ini != 0 && this.PadreComponente.TrimEnd() == string.Empty) return true;
			messages.Add("CK_MGMov_PadreComponente");
			return false;	
		}

		[CheckInfo(Name = "CK_MGMov_PadreComponente_Id_DoDB", Columns = "Id_DODB,PadreComponente", SourceTS = "({0}.PadreComponente.trimEnd() === \"P\" || {0}.PadreComponente.trimEnd() === \"\") || !!{0}.Id_DODB", Message = "")]
		public bool ValidateCheck_CK_MGMov_PadreComponente_Id_DoDB(List<string> messages)	
		{
			// An Id_DODB is allowed only with "P" or blank. For example, "C" with Id_DODB 7 fails,
			// while "C" with a null Id_DODB passes.
			if (this.PadreComponente.NnIn("P", string.Empty) || this.Id_DODB == null) return true;
			messages.Add("CK_MGMov_PadreComponente_Id_DoDB");
			return false;	
		}

		[CheckInfo(Name = "CK_MGMov_PartenzaArrivo", Columns = "Ini,PartenzaArrivo", SourceTS = "!{0}.Ini && ({0}.PartenzaArrivo.trimEnd() === \"A\" || {0}.PartenzaArrivo.trimEnd() === \"P\") || !!{0}.Ini && !{0}.PartenzaArrivo.trimEnd()", Message = "")]
		public bool ValidateCheck_CK_MGMov_PartenzaArrivo(List<string> messages)	
		{
			// With Ini=0 the value must be "A" or "P"; with Ini nonzero it must be blank after
			// trimming.
			if (this.Ini == 0 && this.PartenzaArrivo.NnIn("A", "P") || this.Ini != 0 && this.PartenzaArrivo.TrimEnd() == string.Empty) return true;
			messages.Add("CK_MGMov_PartenzaArrivo");
			return false;	
		}

		[CheckInfo(Name = "CK_MGMov_Quantita", Columns = "Quantita", SourceTS = "!!{0}.Quantita", Message = "")]
		public bool ValidateCheck_CK_MGMov_Quantita(List<string> messages)	
		{
			// Any non-zero amount passes, negative ones included; the constructor's 0 fails.
			if (this.Quantita != 0) return true;
			messages.Add("CK_MGMov_Quantita");
			return false;	
		}

		[CheckInfo(Name = "CK_MGMov_Ret", Columns = "Ret", SourceTS = "({0}.Ret === 1 || {0}.Ret === 0 || {0}.Ret === -1)", Message = "")]
		public bool ValidateCheck_CK_MGMov_Ret(List<string> messages)	
		{
			// The adjustment flag must be -1, 0 or 1.
			if (((int)this.Ret).In(1, 0, -1)) return true;
			messages.Add("CK_MGMov_Ret");
			return false;	
		}

		[CheckInfo(Name = "CK_MGMov_ScaP", Columns = "ScaP", SourceTS = "({0}.ScaP === 1 || {0}.ScaP === 0 || {0}.ScaP === -1)", Message = "")]
		public bool ValidateCheck_CK_MGMov_ScaP(List<string> messages)	
		{
			// The production-unload flag must be -1, 0 or 1.
			if (((int)this.ScaP).In(1, 0, -1)) return true;
			messages.Add("CK_MGMov_ScaP");
			return false;	
		}

		[CheckInfo(Name = "CK_MGMov_ScaT", Columns = "ScaT", SourceTS = "({0}.ScaT === 1 || {0}.ScaT === 0 || {0}.ScaT === -1)", Message = "")]
		public bool ValidateCheck_CK_MGMov_ScaT(List<string> messages)	
		{
			// The transfer-unload flag must be -1, 0 or 1.
			if (((int)this.ScaT).In(1, 0, -1)) return true;
			messages.Add("CK_MGMov_ScaT");
			return false;	
		}

		[CheckInfo(Name = "CK_MGMov_ScaV", Columns = "ScaV", SourceTS = "({0}.ScaV === 1 || {0}.ScaV === 0 || {0}.ScaV === -1)", Message = "")]
		public bool ValidateCheck_CK_MGMov_ScaV(List<string> messages)	
		{
			// The sale-unload flag must be -1, 0 or 1; whether only one flag is set is left to
			// CK_MGMov_IniRetCarXScaX.
			if (((int)this.ScaV).In(1, 0, -1)) return true;
			messages.Add("CK_MGMov_ScaV");
			return false;	
		}

		#endregion
	}

}
