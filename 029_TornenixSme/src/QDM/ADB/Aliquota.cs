/*
 * Maps one row of dbo.Aliquota through the System.Data.Linq attributes: scalar columns sit in
 * private backing fields, three EntityRef fields hold parent rows and twenty-six EntitySet fields
 * hold child rows. Property setters raise PropertyChanging before and PropertyChanged after a
 * write, and only when the value actually differs. The reference setters and the attach/detach
 * callbacks call each other, so that a parent's set, the child's reference and the child's key
 * column stay in step. Serialization hooks swap nulls for empty strings while writing and swap
 * them back afterwards. All FindByPK overloads funnel into findByPK. ValidateChecks_All mirrors
 * the table's check constraints in memory.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Linq.Dynamic;
using System.Data.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Runtime.Serialization;
using System.Data.SqlTypes;

namespace Tornenix.Sme.QDM.ADB {
	/// <summary>
	/// Mapped to dbo.Aliquota with the single-column primary key Cd_Aliquota. The debugger display
	/// reads the tracker's ChangeAction, so _ChangeTracker must not be null while debugging.
	/// </summary>
	[Table(Name="dbo.Aliquota")]
	[DebuggerDisplay("Aliquota [{Cd_Aliquota}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Serializable()]
	[TableEx(Description="dbo.Aliquota", IsView=false, PrimaryKeys="Cd_Aliquota")]
	public class Aliquota : IEntity<Aliquota> {
		/// <summary>
		/// Cached by the Context property. It stays null until Context is first read.
		/// </summary>
		private DC context = null;

		/// <summary>
		/// The scalar backing fields. Setters write them after the change checks, but Clone, the
		/// serialization hooks and the reference setters assign them directly, with no events and
		/// no foreign-key guard.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Aliquota;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Aliquota1;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Annuale;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Aliquota_CC;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CGLiq;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_TipoIva;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _DaVentilare;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _DescBreve;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _DestinatoRivendita;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Elenchi;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _EsclusoSpesometro;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Indetraibilita;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Liquidazione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Note_Aliquota;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Note_NonImponibilita;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _OroArgento;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Plafond;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _SpeseBolli;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _TipoBeneServizio;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _UserFlag1;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _UserFlag2;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Ventilazione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Binary _Ts;

		/// <summary>
		/// One EntityRef per foreign key, holding the parent entity. Its HasLoadedOrAssignedValue
		/// flag decides whether the matching key property may still be set directly.
		/// </summary>
		private EntityRef<Aliquota> _Ref_Aliquota_CC;
		private EntityRef<CGLiq> _Ref_CGLiq;
		private EntityRef<TipoIva> _Ref_TipoIva;

		/// <summary>
		/// Child collections, one per association whose other key points at Cd_Aliquota. Each is
		/// built in the constructor with attach/detach callbacks, and those callbacks rewrite the
		/// child's back-reference.
		/// </summary>
		private EntitySet<Aliquota> _Set_Aliquota_CC;
		private EntitySet<AR> _Set_AR_A;
		private EntitySet<AR> _Set_AR_V;
		private EntitySet<ARGruppo1> _Set_ARGruppo1_A;
		private EntitySet<ARGruppo1> _Set_ARGruppo1_V;
		private EntitySet<ARGruppo2> _Set_ARGruppo2_A;
		private EntitySet<ARGruppo2> _Set_ARGruppo2_V;
		private EntitySet<ARGruppo3> _Set_ARGruppo3_A;
		private EntitySet<ARGruppo3> _Set_ARGruppo3_V;
		private EntitySet<CF> _Set_CF;
		private EntitySet<CFDest> _Set_CFDest;
		private EntitySet<CFEsenzione> _Set_CFEsenzione;
		private EntitySet<CGCausaleAuto> _Set_CGCausaleAuto;
		private EntitySet<CGLiqTotale> _Set_CGLiqTotale;
		private EntitySet<CGMovR> _Set_CGMovR;
		private EntitySet<DOIva> _Set_DOIva;
		private EntitySet<DORig> _Set_DORig;
		private EntitySet<DORig> _Set_DORig_E;
		private EntitySet<DORig> _Set_DORig_R;
		private EntitySet<DORigSpesa> _Set_DORigSpesa;
		private EntitySet<DORigSpesa> _Set_DORigSpesa_E;
		private EntitySet<DORigSpesa> _Set_DORigSpesa_R;
		private EntitySet<DOSpesa> _Set_DOSpesa;
		private EntitySet<DOTes> _Set_DOTes_E;
		private EntitySet<VBReparto> _Set_VBReparto;
		private EntitySet<VBSconR> _Set_VBSconR;

		/// <summary>
		/// Written to JSON under the name "$ChangeTracker". Its ChangeAction decides whether
		/// AttachToContext also walks the child sets.
		/// </summary>
		[JsonProperty(PropertyName="$ChangeTracker")]
		public ChangeTracker<Aliquota> _ChangeTracker { get; set; }

		/// <summary>
		/// One shared instance with an empty property name. Every PropertyChanging event from this
		/// class therefore carries no name, and listeners cannot tell which property is about to
		/// change.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Uses ?? so GetDataContext runs only while the cached field is null; the result is stored
		/// and returned on later reads. A null result leaves the cache empty, so the next read
		/// calls GetDataContext again.
		/// </summary>
		public DC Context { get { return this.context = this.context ?? this.GetDataContext<Aliquota, DC>(); } }
		

		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// Raised by setters before the backing field changes, and by every attach/detach callback
		/// on this parent before the child's reference is rewritten.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raised after the field has been written, naming the property. A setter handed an equal
		/// value raises neither this nor the changing event.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}


		/// <summary>
		/// Sets the column defaults. Strings start empty and decimals start at 0. Liquidazione and
		/// Plafond start true, matching DefaultTS "true" on their columns, and the other flags
		/// start false. _Cd_Aliquota_CC, _Cd_CGLiq, both note fields and _Ts are not assigned, so
		/// they start null.
		/// </summary>
		public Aliquota() {
			this._ChangeTracker = new ChangeTracker<Aliquota>();
			this._Cd_Aliquota = string.Empty;
			this._Aliquota1 = ((decimal)(0));
			this._Annuale = default(bool);
			this._Cd_TipoIva = string.Empty;
			this._DaVentilare = default(bool);
			this._DescBreve = string.Empty;
			this._Descrizione = string.Empty;
			this._DestinatoRivendita = default(bool);
			this._Elenchi = default(bool);
			this._EsclusoSpesometro = default(bool);
			this._Indetraibilita = ((decimal)(0));
			// True here agrees with DefaultTS="true" on the Liquidazione column. A new instance
			// with DaVentilare later set to true fails CK_Aliquota_Liquidazione until this is
			// cleared.
			this._Liquidazione = true;
			this._OroArgento = default(bool);
			this._Plafond = true;
			this._SpeseBolli = default(bool);
			this._TipoBeneServizio = string.Empty;
			this._UserFlag1 = default(bool);
			this._UserFlag2 = default(bool);
			this._Ventilazione = ((decimal)(0));
			// Default struct value with nothing loaded or assigned. Until a reference is set,
			// HasLoadedOrAssignedValue is false, and the key setters accept direct changes.
			this._Ref_Aliquota_CC = default(EntityRef<Aliquota>);
			this._Ref_CGLiq = default(EntityRef<CGLiq>);
			this._Ref_TipoIva = default(EntityRef<TipoIva>);
			// Adding an entity to any of these sets calls its attach_ method. Removing one calls
			// its detach_ method. Each pair only points the child's matching reference at this
			// instance, or at null.
			this._Set_Aliquota_CC = new EntitySet<Aliquota>(new Action<Aliquota>(this.attach_Aliquota_CC), new Action<Aliquota>(this.detach_Aliquota_CC));
			this._Set_AR_A = new EntitySet<AR>(new Action<AR>(this.attach_AR_A), new Action<AR>(this.detach_AR_A));
			this._Set_AR_V = new EntitySet<AR>(new Action<AR>(this.attach_AR_V), new Action<AR>(this.detach_AR_V));
			this._Set_ARGruppo1_A = new EntitySet<ARGruppo1>(new Action<ARGruppo1>(this.attach_ARGruppo1_A), new Action<ARGruppo1>(this.detach_ARGruppo1_A));
			this._Set_ARGruppo1_V = new EntitySet<ARGruppo1>(new Action<ARGruppo1>(this.attach_ARGruppo1_V), new Action<ARGruppo1>(this.detach_ARGruppo1_V));
			this._Set_ARGruppo2_A = new EntitySet<ARGruppo2>(new Action<ARGruppo2>(this.attach_ARGruppo2_A), new Action<ARGruppo2>(this.detach_ARGruppo2_A));
			this._Set_ARGruppo2_V = new EntitySet<ARGruppo2>(new Action<ARGruppo2>(this.attach_ARGruppo2_V), new Action<ARGruppo2>(this.detach_ARGruppo2_V));
			this._Set_ARGruppo3_A = new EntitySet<ARGruppo3>(new Action<ARGruppo3>(this.attach_ARGruppo3_A), new Action<ARGruppo3>(this.detach_ARGruppo3_A));
			this._Set_ARGruppo3_V = new EntitySet<ARGruppo3>(new Action<ARGruppo3>(this.attach_ARGruppo3_V), new Action<ARGruppo3>(this.detach_ARGruppo3_V));
			this._Set_CF = new EntitySet<CF>(new Action<CF>(this.attach_CF), new Action<CF>(this.detach_CF));
			this._Set_CFDest = new EntitySet<CFDest>(new Action<CFDest>(this.attach_CFDest), new Action<CFDest>(this.detach_CFDest));
			this._Set_CFEsenzione = new EntitySet<CFEsenzione>(new Action<CFEsenzione>(this.attach_CFEsenzione), new Action<CFEsenzione>(this.detach_CFEsenzione));
			this._Set_CGCausaleAuto = new EntitySet<CGCausaleAuto>(new Action<CGCausaleAuto>(this.attach_CGCausaleAuto), new Action<CGCausaleAuto>(this.detach_CGCausaleAuto));
			this._Set_CGLiqTotale = new EntitySet<CGLiqTotale>(new Action<CGLiqTotale>(this.attach_CGLiqTotale), new Action<CGLiqTotale>(this.detach_CGLiqTotale));
			this._Set_CGMovR = new EntitySet<CGMovR>(new Action<CGMovR>(this.attach_CGMovR), new Action<CGMovR>(this.detach_CGMovR));
			this._Set_DOIva = new EntitySet<DOIva>(new Action<DOIva>(this.attach_DOIva), new Action<DOIva>(this.detach_DOIva));
			this._Set_DORig = new EntitySet<DORig>(new Action<DORig>(this.attach_DORig), new Action<DORig>(this.detach_DORig));
			this._Set_DORig_E = new EntitySet<DORig>(new Action<DORig>(this.attach_DORig_E), new Action<DORig>(this.detach_DORig_E));
			this._Set_DORig_R = new EntitySet<DORig>(new Action<DORig>(this.attach_DORig_R), new Action<DORig>(this.detach_DORig_R));
			this._Set_DORigSpesa = new EntitySet<DORigSpesa>(new Action<DORigSpesa>(this.attach_DORigSpesa), new Action<DORigSpesa>(this.detach_DORigSpesa));
			this._Set_DORigSpesa_E = new EntitySet<DORigSpesa>(new Action<DORigSpesa>(this.attach_DORigSpesa_E), new Action<DORigSpesa>(this.detach_DORigSpesa_E));
			this._Set_DORigSpesa_R = new EntitySet<DORigSpesa>(new Action<DORigSpesa>(this.attach_DORigSpesa_R), new Action<DORigSpesa>(this.detach_DORigSpesa_R));
			this._Set_DOSpesa = new EntitySet<DOSpesa>(new Action<DOSpesa>(this.attach_DOSpesa), new Action<DOSpesa>(this.detach_DOSpesa));
			this._Set_DOTes_E = new EntitySet<DOTes>(new Action<DOTes>(this.attach_DOTes_E), new Action<DOTes>(this.detach_DOTes_E));
			this._Set_VBReparto = new EntitySet<VBReparto>(new Action<VBReparto>(this.attach_VBReparto), new Action<VBReparto>(this.detach_VBReparto));
			this._Set_VBSconR = new EntitySet<VBSconR>(new Action<VBSconR>(this.attach_VBSconR), new Action<VBSconR>(this.detach_VBSconR));
		}


		/// <summary>
		/// Runs before serialization and rewrites the fields of this live instance, not a copy. It
		/// bypasses the setters, so no change events fire and the foreign-key guards are not
		/// checked. After serializing, OnJsonSerialized turns the nullable ones back into null.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context) {
			// Nullable keys go out as string.Empty instead of null. OnJsonSerialized and
			// OnJsonDeserialized turn them back into null.
			this._Cd_Aliquota_CC = this._Cd_Aliquota_CC ?? string.Empty;
			// Keys are not trimmed here, only null-coalesced. A key holding spaces is written as
			// it is.
			this._Cd_CGLiq = this._Cd_CGLiq ?? string.Empty;
			// Trims trailing whitespace before writing. For example, "IVA 22   " goes out as "IVA
			// 22", and a null value goes out as "".
			this._DescBreve = this._DescBreve.NullSafeTrimEnd() ?? string.Empty;
			this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
			// The notes are trimmed and coalesced like the descriptions. OnJsonDeserialized later
			// maps an empty note back to null, but leaves the descriptions empty.
			this._Note_Aliquota = this._Note_Aliquota.NullSafeTrimEnd() ?? string.Empty;
			this._Note_NonImponibilita = this._Note_NonImponibilita.NullSafeTrimEnd() ?? string.Empty;
			// A null Ts gets an 8-byte array, so the timestamp is always written. The
			// after-serialization hook does not reset _Ts, so the instance keeps that array
			// afterwards.
			this._Ts = this._Ts ?? new byte[8];
		}

		/// <summary>
		/// Runs OnJsonDeserialized on the live instance after writing, undoing the empty-string
		/// substitutions made by OnJsonSerializing.
		/// </summary>
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context) { this.OnJsonDeserialized(context); }

		/// <summary>
		/// Nothing needs preparing before fields are filled, so this hook is empty.
		/// </summary>
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context) { }

		/// <summary>
		/// Runs after deserialization and after serialization. It trims the four text fields, then
		/// turns "" back into null for the two nullable keys and the two notes. DescBreve and
		/// Descrizione stay "" because their columns are non-nullable. A note holding only spaces
		/// trims to "" and therefore ends as null.
		/// </summary>
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context) {
			this._DescBreve = this._DescBreve.NullSafeTrimEnd();
			this._Descrizione = this._Descrizione.NullSafeTrimEnd();
			this._Note_Aliquota = this._Note_Aliquota.NullSafeTrimEnd();
			this._Note_NonImponibilita = this._Note_NonImponibilita.NullSafeTrimEnd();

			// Written straight to the field, so a loaded Ref_Aliquota_CC does not trigger the
			// ForeignKeyReferenceAlreadyHasValueException that the property setter would throw.
			if (this._Cd_Aliquota_CC == string.Empty) {
				this._Cd_Aliquota_CC = null; // nullable string VE
			}
			if (this._Cd_CGLiq == string.Empty) {
				this._Cd_CGLiq = null; // nullable string VE
			}
			if (this._Note_Aliquota == string.Empty) {
				this._Note_Aliquota = null; // nullable text
			}
			if (this._Note_NonImponibilita == string.Empty) {
				this._Note_NonImponibilita = null; // nullable text
			}
		}


		/// <summary>
		/// Both properties return the one static list held by PK, not a copy. It contains the
		/// single entry "Cd_Aliquota".
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
		public List<string> PKList2 { get { return PK.Columns; } }
		/// <summary>
		/// PK0 and PK1 build a new PK on each read. PK2 gives the key as an object array in column
		/// order, the shape the object[] overloads of FindByPK and FindByPK1a expect.
		/// </summary>
		public object PK0 { get { return new PK(this.Cd_Aliquota); } }
		public PK PK1 { get { return new PK(this.Cd_Aliquota); } }
		public object[] PK2 { get { return new object[] { this.Cd_Aliquota }; } }


		/// <summary>
		/// Builds the filter without running it. The lambda reads the key from the captured bo
		/// instance. Callers add extraWhere or a projection before the query is enumerated.
		/// </summary>
		static IQueryable<Aliquota> findByPK(DC dc, string Cd_Aliquota) {
			bo bo = new bo { Cd_Aliquota = Cd_Aliquota };
			return dc.Aliquota.Where(e => e.Cd_Aliquota == bo.Cd_Aliquota);
		}
		/// <summary>
		/// extraWhere is Dynamic LINQ text appended as a second Where. FirstOrDefault returns null
		/// when the key is missing or when extraWhere excludes the row.
		/// </summary>
		public static Aliquota FindByPK(DC dc, string Cd_Aliquota, string extraWhere = null) {
			var query = findByPK(dc, Cd_Aliquota);
			if (extraWhere != null) query = query.Where(extraWhere);
			return (query
				).FirstOrDefault();
		}

		/// <summary>
		/// pk is dereferenced, so passing null throws before any query is built.
		/// </summary>
		public static Aliquota FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Cd_Aliquota, extraWhere);
		}

		/// <summary>
		/// Goes through the PK(object[]) constructor. Element 0 must be a string: an empty array
		/// fails on the index, and a non-string value fails the cast.
		/// </summary>
		public static Aliquota FindByPK(DC dc, object[] pk, string extraWhere = null) {
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		/// <summary>
		/// extraWhere is applied before the projection, so extraWhere sees every member of the
		/// entity. Example: projection "Cd_Aliquota, Aliquota1" becomes new(Cd_Aliquota,
		/// Aliquota1), and extraWhere can test Aliquota1 and also Descrizione. Both strings use
		/// Dynamic LINQ syntax. Returns null when no row matches.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_Aliquota, string extraWhere = null) {
			// Typed as non-generic IQueryable because the projection changes the element type to a
			// dynamically built class.
			IQueryable q = findByPK(dc, Cd_Aliquota);
			if (extraWhere != null) {
				q = q.Where(extraWhere);
			}
			// With a null projection the Select is skipped, and the whole Aliquota entity comes
			// back typed as object.
			if (projection != null) {
				q = q.Select("new(" +projection +")");
			}
			// Runs the query and buffers the rows. Matching on the primary key yields zero or one
			// row, so list[0] is the only possible result.
			List<object> list = ((IEnumerable<object>)q).ToList<object>();
			return (list.Count == 0) ? null : list[0];
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Cd_Aliquota, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}


		/// <summary>
		/// Builds the same query as the object-returning FindByPK, but runs the command that
		/// dc.GetCommand produces for it and returns the open reader. The caller reads the columns
		/// and must dispose the reader.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, string Cd_Aliquota, string extraWhere = null) {
			IQueryable q = findByPK(dc, Cd_Aliquota);
			if (extraWhere != null) {
				q = q.Where(extraWhere);
			}
			if (projection != null) {
				q = q.Select("new(" +projection +")");
			}
			return dc.GetCommand(q).ExecuteReader();
		}

		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Cd_Aliquota, extraWhere);
		}

		/// <summary>
		/// Takes the key as an object array. Element 0 is cast to string by the PK constructor
		/// before the call to FindByPK1.
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}


		/// <summary>
		/// Key holder for Aliquota, with one public field for the single key column.
		/// </summary>
		public class PK : IPK {
			public string Cd_Aliquota;

			public static List<string> Columns { get { return columns; } }
			/// <summary>
			/// Static list shared by every caller of Columns, PKList1 and PKList2.
			/// </summary>
			static List<string> columns = new List<string> { "Cd_Aliquota" };

			public PK(string Cd_Aliquota) {
				this.Cd_Aliquota = Cd_Aliquota;
			}

			/// <summary>
			/// Reads only element 0; any extra elements are ignored.
			/// </summary>
			public PK(object[] pk) {
				this.Cd_Aliquota = (string)pk[0];
			}
			/// <summary>
			/// Builds a Dynamic LINQ filter on the key. With a non-blank extraFilter such as
			/// "Aliquota1 &gt; 0", both parts are wrapped and joined as "(Cd_Aliquota = &lt;ToDLinq
			/// literal&gt;) &amp;&amp; (Aliquota1 &gt; 0)". A blank or whitespace-only extraFilter
			/// leaves the key test alone.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null) {
				string s = "Cd_Aliquota = " + this.Cd_Aliquota.ToDLinq();
				return extraFilter.IsNullOrWhiteSpace() ? s : Tornenix.Sme.Core.Extensions.ExtMth_String.Merge("({0}) && ({1})", s, extraFilter);
			}
			/// <summary>
			/// Returns the key text itself, with no class prefix, unlike Aliquota.ToString.
			/// </summary>
			public override string ToString() {
				return this.Cd_Aliquota.ToString();
			}
		}
		

		/// <summary>
		/// Registers this entity with dc through AttachEntity. It first requires
		/// dc.DeferredLoadingEnabled to be false, so nothing is attached when that check fails.
		/// </summary>
		public void AttachToContext(DC dc) {
			if (dc.DeferredLoadingEnabled) {
				// Thrown before AttachEntity runs, so this call leaves dc unchanged.
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			dc.AttachEntity(this);
			// Only an entity marked for Insert pulls its children into the context, by calling
			// each child's AttachToContext. For any other ChangeAction, only this entity is
			// attached. Set_Aliquota_CC holds other Aliquota instances, so the walk follows the
			// self-reference chain downwards.
			if ((this._ChangeTracker.ChangeAction == ChangeAction.Insert)) {
				this.Set_Aliquota_CC.ForEach(e => { e.AttachToContext(dc); });
				this.Set_AR_A.ForEach(e => { e.AttachToContext(dc); });
				this.Set_AR_V.ForEach(e => { e.AttachToContext(dc); });
				this.Set_ARGruppo1_A.ForEach(e => { e.AttachToContext(dc); });
				this.Set_ARGruppo1_V.ForEach(e => { e.AttachToContext(dc); });
				this.Set_ARGruppo2_A.ForEach(e => { e.AttachToContext(dc); });
				this.Set_ARGruppo2_V.ForEach(e => { e.AttachToContext(dc); });
				this.Set_ARGruppo3_A.ForEach(e => { e.AttachToContext(dc); });
				this.Set_ARGruppo3_V.ForEach(e => { e.AttachToContext(dc); });
				this.Set_CF.ForEach(e => { e.AttachToContext(dc); });
				this.Set_CFDest.ForEach(e => { e.AttachToContext(dc); });
				this.Set_CFEsenzione.ForEach(e => { e.AttachToContext(dc); });
				this.Set_CGCausaleAuto.ForEach(e => { e.AttachToContext(dc); });
				this.Set_CGLiqTotale.ForEach(e => { e.AttachToContext(dc); });
				this.Set_CGMovR.ForEach(e => { e.AttachToContext(dc); });
				this.Set_DOIva.ForEach(e => { e.AttachToContext(dc); });
				this.Set_DORig.ForEach(e => { e.AttachToContext(dc); });
				this.Set_DORig_E.ForEach(e => { e.AttachToContext(dc); });
				this.Set_DORig_R.ForEach(e => { e.AttachToContext(dc); });
				this.Set_DORigSpesa.ForEach(e => { e.AttachToContext(dc); });
				this.Set_DORigSpesa_E.ForEach(e => { e.AttachToContext(dc); });
				this.Set_DORigSpesa_R.ForEach(e => { e.AttachToContext(dc); });
				this.Set_DOSpesa.ForEach(e => { e.AttachToContext(dc); });
				this.Set_DOTes_E.ForEach(e => { e.AttachToContext(dc); });
				this.Set_VBReparto.ForEach(e => { e.AttachToContext(dc); });
				this.Set_VBSconR.ForEach(e => { e.AttachToContext(dc); });
			}
			return;
		}


		/// <summary>
		/// Copies the scalar fields and Ts into a new instance through the object initializer, so
		/// no events fire. The copy gets its own ChangeTracker from the constructor, empty child
		/// sets and no parent references. Only the key values such as Cd_TipoIva link it to its
		/// parents.
		/// </summary>
		public Aliquota Clone() {
			return new Aliquota {
				_Cd_Aliquota = this._Cd_Aliquota,
				_Aliquota1 = this._Aliquota1,
				_Annuale = this._Annuale,
				_Cd_Aliquota_CC = this._Cd_Aliquota_CC,
				_Cd_CGLiq = this._Cd_CGLiq,
				_Cd_TipoIva = this._Cd_TipoIva,
				_DaVentilare = this._DaVentilare,
				_DescBreve = this._DescBreve,
				_Descrizione = this._Descrizione,
				_DestinatoRivendita = this._DestinatoRivendita,
				_Elenchi = this._Elenchi,
				_EsclusoSpesometro = this._EsclusoSpesometro,
				_Indetraibilita = this._Indetraibilita,
				_Liquidazione = this._Liquidazione,
				_Note_Aliquota = this._Note_Aliquota,
				_Note_NonImponibilita = this._Note_NonImponibilita,
				_OroArgento = this._OroArgento,
				_Plafond = this._Plafond,
				_SpeseBolli = this._SpeseBolli,
				_TipoBeneServizio = this._TipoBeneServizio,
				_UserFlag1 = this._UserFlag1,
				_UserFlag2 = this._UserFlag2,
				_Ventilazione = this._Ventilazione,
				_Ts = this._Ts
			};
		}


		/// <summary>
		/// Reads the raw field, so a null key prints as "Aliquota(Cd_Aliquota: )".
		/// </summary>
		public override String ToString() {
			return String.Format("Aliquota(Cd_Aliquota: {0})", 
				this._Cd_Aliquota
			);
		}

		
		/// <summary>
		/// Primary key, char(3). The getter turns null into "" and the setter stores null as "".
		/// The setter does not trim and changes only this field: child rows already in the sets
		/// keep their own key values.
		/// </summary>
		[Column(Storage="_Cd_Aliquota", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Codice aliquota", Length=3, CheckName="CK_Aliquota_Cd_Aliquota", CheckExpr="([Cd_Aliquota]<>\'\')")]
		public string Cd_Aliquota {
			get {
				return this._Cd_Aliquota ?? string.Empty;
			}
			set{ // non-nullable string
				if (value == null) {
					value = string.Empty;
				}
				if (this._Cd_Aliquota != value) {
					this.SendPropertyChanging();
					this._Cd_Aliquota = value;
					this.SendPropertyChanged("Cd_Aliquota");
				}
			}
		}

		/// <summary>
		/// Named Aliquota1 because a C# member cannot share its enclosing type's name; it maps to
		/// the "Aliquota" column. The setter accepts any value. The 0 to 100 range is checked only
		/// by ValidateCheck_CK_Aliquota_Aliquota and by the table constraint.
		/// </summary>
		[Column(Name="Aliquota", Storage="_Aliquota1", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Percentuale aliquota (0 = esenzione)", Length=9, Precision=18, Scale=2, DefaultTS="0", CheckName="CK_Aliquota_Aliquota", CheckExpr="([Aliquota]>=(0) AND [Aliquota]<=(100))")]
		public decimal Aliquota1 {
			get {
				return this._Aliquota1;
			}
			set{
				if ((this._Aliquota1 != value)) {
					this.SendPropertyChanging();
					this._Aliquota1 = value;
					this.SendPropertyChanged("Aliquota1");
				}
				
			}
		}

		/// <summary>
		/// Like every bool and decimal property in this class, assigning the current value is
		/// silent, and a different value raises Changing, writes, then raises Changed.
		/// </summary>
		[Column(Storage="_Annuale", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		public bool Annuale {
			get {
				return this._Annuale;
			}
			set{
				if ((this._Annuale != value)) {
					this.SendPropertyChanging();
					this._Annuale = value;
					this.SendPropertyChanged("Annuale");
				}
				
			}
		}

		/// <summary>
		/// Nullable self-reference to another Aliquota's key. Once Ref_Aliquota_CC has been loaded
		/// or assigned, any different value throws ForeignKeyReferenceAlreadyHasValueException, so
		/// the link must then be changed through Ref_Aliquota_CC. Null is kept as null, not
		/// converted to "".
		/// </summary>
		[Column(Storage="_Cd_Aliquota_CC", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=3, VEName="Aliquota", VEOtherKey="Cd_Aliquota")]
		public string Cd_Aliquota_CC {
			get {
				return this._Cd_Aliquota_CC;
			}
			set{ // nullable VE string
				if (this._Cd_Aliquota_CC != value) {
					if (this._Ref_Aliquota_CC.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_Aliquota_CC = value;
					this.SendPropertyChanged("Cd_Aliquota_CC");
				}
			}
		}

		/// <summary>
		/// Same guard as Cd_Aliquota_CC, tied to Ref_CGLiq: with a CGLiq loaded or assigned, a
		/// different value throws.
		/// </summary>
		[Column(Storage="_Cd_CGLiq", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=3, VEName="CGLiq", VEOtherKey="Cd_CGLiq")]
		public string Cd_CGLiq {
			get {
				return this._Cd_CGLiq;
			}
			set{ // nullable VE string
				if (this._Cd_CGLiq != value) {
					if (this._Ref_CGLiq.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGLiq = value;
					this.SendPropertyChanged("Cd_CGLiq");
				}
			}
		}

		/// <summary>
		/// Required key to TipoIva. Null becomes "" before the comparison. A different value throws
		/// if Ref_TipoIva has a value. An empty code fails ValidateCheck_CK_Aliquota_Cd_TipoIva.
		/// </summary>
		[Column(Storage="_Cd_TipoIva", DbType="char(4) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, VEName="TipoIva", VEOtherKey="Cd_TipoIva", CheckName="CK_Aliquota_Cd_TipoIva", CheckExpr="([Cd_TipoIva]<>\'\')")]
		public string Cd_TipoIva {
			get {
				return this._Cd_TipoIva ?? string.Empty;
			}
			set{ // non-nullable string
				if (value == null) {
					value = string.Empty;
				}
				if (this._Cd_TipoIva != value) {
					if (this._Ref_TipoIva.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_TipoIva = value;
					this.SendPropertyChanged("Cd_TipoIva");
				}
			}
		}

		/// <summary>
		/// Tied to two checks: when it is true, Ventilazione must be 0 and Liquidazione must be
		/// false, or ValidateChecks_All reports CK_Aliquota_DaVentilare and
		/// CK_Aliquota_Liquidazione.
		/// </summary>
		[Column(Storage="_DaVentilare", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="True se l\'Aliquota è da ventilare a fine mese.", Length=1, Precision=1, DefaultTS="false")]
		public bool DaVentilare {
			get {
				return this._DaVentilare;
			}
			set{
				if ((this._DaVentilare != value)) {
					this.SendPropertyChanging();
					this._DaVentilare = value;
					this.SendPropertyChanged("DaVentilare");
				}
				
			}
		}

		/// <summary>
		/// Trims trailing whitespace before comparing. Assigning "Ord  " while the field holds
		/// "Ord" therefore raises no events. The 20-character column length is not checked here.
		/// </summary>
		[Column(Storage="_DescBreve", DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Descrizione in breve dell\'Aliquota", Length=20, DefaultTS="\"\"")]
		public string DescBreve {
			get {
				return this._DescBreve ?? string.Empty;
			}
			set{ // non-nullable string
				if (value == null) {
					value = string.Empty;
				}
				value = value.TrimEnd();
				if (this._DescBreve != value) {
					this.SendPropertyChanging();
					this._DescBreve = value;
					this.SendPropertyChanged("DescBreve");
				}
			}
		}

		/// <summary>
		/// Same null-to-empty and trailing-trim handling as DescBreve. The 50-character column
		/// length is not enforced by the setter.
		/// </summary>
		[Column(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Descrizione ALIQUOTA", Length=50, DefaultTS="\"\"")]
		public string Descrizione {
			get {
				return this._Descrizione ?? string.Empty;
			}
			set{ // non-nullable string
				if (value == null) {
					value = string.Empty;
				}
				value = value.TrimEnd();
				if (this._Descrizione != value) {
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		[Column(Storage="_DestinatoRivendita", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		public bool DestinatoRivendita {
			get {
				return this._DestinatoRivendita;
			}
			set{
				if ((this._DestinatoRivendita != value)) {
					this.SendPropertyChanging();
					this._DestinatoRivendita = value;
					this.SendPropertyChanged("DestinatoRivendita");
				}
				
			}
		}

		[Column(Storage="_Elenchi", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		public bool Elenchi {
			get {
				return this._Elenchi;
			}
			set{
				if ((this._Elenchi != value)) {
					this.SendPropertyChanging();
					this._Elenchi = value;
					this.SendPropertyChanged("Elenchi");
				}
				
			}
		}

		[Column(Storage="_EsclusoSpesometro", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		public bool EsclusoSpesometro {
			get {
				return this._EsclusoSpesometro;
			}
			set{
				if ((this._EsclusoSpesometro != value)) {
					this.SendPropertyChanging();
					this._EsclusoSpesometro = value;
					this.SendPropertyChanged("EsclusoSpesometro");
				}
				
			}
		}

		/// <summary>
		/// Any decimal is stored. Values outside 0 to 100 are caught only by
		/// ValidateCheck_CK_Aliquota_Indetraibilita.
		/// </summary>
		[Column(Storage="_Indetraibilita", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Percentuale di indetraibilità.", Length=9, Precision=18, Scale=2, DefaultTS="0", CheckName="CK_Aliquota_Indetraibilita", CheckExpr="([Indetraibilita]>=(0) AND [Indetraibilita]<=(100))")]
		public decimal Indetraibilita {
			get {
				return this._Indetraibilita;
			}
			set{
				if ((this._Indetraibilita != value)) {
					this.SendPropertyChanging();
					this._Indetraibilita = value;
					this.SendPropertyChanged("Indetraibilita");
				}
				
			}
		}

		/// <summary>
		/// Starts true in the constructor. It must be false whenever DaVentilare is true for
		/// CK_Aliquota_Liquidazione to pass.
		/// </summary>
		[Column(Storage="_Liquidazione", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Incluso/Escluso dalla liquidazione/dichiarazione IVA", Length=1, Precision=1, DefaultTS="true")]
		public bool Liquidazione {
			get {
				return this._Liquidazione;
			}
			set{
				if ((this._Liquidazione != value)) {
					this.SendPropertyChanging();
					this._Liquidazione = value;
					this.SendPropertyChanged("Liquidazione");
				}
				
			}
		}

		/// <summary>
		/// Nullable text. Null stays null, and other values are trimmed at the end. Unlike the
		/// serialization hooks, this setter stores a trimmed "" as "" rather than null.
		/// </summary>
		[Column(Storage="_Note_Aliquota", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Campo note generico", Length=16)]
		public string Note_Aliquota {
			get {
				return this._Note_Aliquota;
			}
			set{ // nullable text
				if (value != null) {
					value = value.NullSafeTrimEnd();
				}
				if (this._Note_Aliquota != value) {
					this.SendPropertyChanging();
					this._Note_Aliquota = value;
					this.SendPropertyChanged("Note_Aliquota");
				}
			}
		}

		/// <summary>
		/// Same handling as Note_Aliquota: null kept, trailing whitespace removed, an empty result
		/// stored as "".
		/// </summary>
		[Column(Storage="_Note_NonImponibilita", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Note esplicative del titolo di di inapplicabilità dell\'imposta da stampare in fattura assieme ai riferimenti alla dichiarazione d\'intento.", Length=16)]
		public string Note_NonImponibilita {
			get {
				return this._Note_NonImponibilita;
			}
			set{ // nullable text
				if (value != null) {
					value = value.NullSafeTrimEnd();
				}
				if (this._Note_NonImponibilita != value) {
					this.SendPropertyChanging();
					this._Note_NonImponibilita = value;
					this.SendPropertyChanged("Note_NonImponibilita");
				}
			}
		}

		[Column(Storage="_OroArgento", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="True se l\'aliquota è relativa a importazioni di oro e argento puro senza pagamento dell\'iva alla dogana.", Length=1, Precision=1, DefaultTS="false")]
		public bool OroArgento {
			get {
				return this._OroArgento;
			}
			set{
				if ((this._OroArgento != value)) {
					this.SendPropertyChanging();
					this._OroArgento = value;
					this.SendPropertyChanged("OroArgento");
				}
				
			}
		}

		/// <summary>
		/// Starts true in the constructor, like Liquidazione.
		/// </summary>
		[Column(Storage="_Plafond", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="True se l\'aliquota viene considerata nel calcolo del plafond.", Length=1, Precision=1, DefaultTS="true")]
		public bool Plafond {
			get {
				return this._Plafond;
			}
			set{
				if ((this._Plafond != value)) {
					this.SendPropertyChanging();
					this._Plafond = value;
					this.SendPropertyChanged("Plafond");
				}
				
			}
		}

		/// <summary>
		/// When true, Aliquota1 must be exactly 0 for CK_Aliquota_SpeseBolli to pass.
		/// </summary>
		[Column(Storage="_SpeseBolli", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		public bool SpeseBolli {
			get {
				return this._SpeseBolli;
			}
			set{
				if ((this._SpeseBolli != value)) {
					this.SendPropertyChanging();
					this._SpeseBolli = value;
					this.SendPropertyChanged("SpeseBolli");
				}
				
			}
		}

		/// <summary>
		/// Single character, where the check accepts "S", "B" or "". The setter only maps null to
		/// "" and neither trims nor validates the value.
		/// </summary>
		[Column(Storage="_TipoBeneServizio", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, DefaultTS="\"\"", CheckName="CK_Aliquota_TipoBeneServizio", CheckExpr="([TipoBeneServizio]=\'S\' OR [TipoBeneServizio]=\'B\' OR [TipoBeneServizio]=\'\')")]
		public string TipoBeneServizio {
			get {
				return this._TipoBeneServizio ?? string.Empty;
			}
			set{ // non-nullable string
				if (value == null) {
					value = string.Empty;
				}
				if (this._TipoBeneServizio != value) {
					this.SendPropertyChanging();
					this._TipoBeneServizio = value;
					this.SendPropertyChanged("TipoBeneServizio");
				}
			}
		}

		[Column(Storage="_UserFlag1", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		public bool UserFlag1 {
			get {
				return this._UserFlag1;
			}
			set{
				if ((this._UserFlag1 != value)) {
					this.SendPropertyChanging();
					this._UserFlag1 = value;
					this.SendPropertyChanged("UserFlag1");
				}
				
			}
		}

		[Column(Storage="_UserFlag2", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		public bool UserFlag2 {
			get {
				return this._UserFlag2;
			}
			set{
				if ((this._UserFlag2 != value)) {
					this.SendPropertyChanging();
					this._UserFlag2 = value;
					this.SendPropertyChanged("UserFlag2");
				}
				
			}
		}

		/// <summary>
		/// Stored as given. The 0 to 100 range is checked by
		/// ValidateCheck_CK_Aliquota_Ventilazione, and DaVentilare true requires it to be 0.
		/// </summary>
		[Column(Storage="_Ventilazione", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Percentuale per la ventilazione", Length=9, Precision=18, Scale=2, DefaultTS="0", CheckName="CK_Aliquota_Ventilazione", CheckExpr="([Ventilazione]>=(0) AND [Ventilazione]<=(100))")]
		public decimal Ventilazione {
			get {
				return this._Ventilazione;
			}
			set{
				if ((this._Ventilazione != value)) {
					this.SendPropertyChanging();
					this._Ventilazione = value;
					this.SendPropertyChanged("Ventilazione");
				}
				
			}
		}

		/// <summary>
		/// Row version generated by the database: IsVersion makes it the optimistic-concurrency
		/// value, and AutoSync.Always refreshes it after each insert or update.
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[ColumnEx(Length=8)]
		public Binary Ts {
			get {
				return this._Ts;
			}
			set{ // nullable timestamp
				if ((this._Ts != value)) {
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
				
			}
		}


		/// <summary>
		/// Runs when the parent changes, or when nothing has been loaded or assigned yet. The old
		/// parent's Entity is nulled before Remove, so the detach callback's re-entry here finds
		/// previous null equal to value null, with a value already assigned, and returns. After
		/// Add, the attach callback re-enters with the same parent and does nothing. The key is
		/// then copied straight into _Cd_Aliquota_CC, which avoids the guard in Cd_Aliquota_CC.
		/// </summary>
		[ColumnRef(CanBeNull=true)]
		[Association(Name="FK_Aliquota_Aliquota_CC", Storage="_Ref_Aliquota_CC", ThisKey="Cd_Aliquota_CC", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_CC {
			get {
				return this._Ref_Aliquota_CC.Entity; // property of EntitySet<>.Entity or EnitityRef<>.Entity
			}
			set {
				var previousValue = this._Ref_Aliquota_CC.Entity; // property of EntitySet<>.Entity or EnitityRef<>.Entity
				if (((previousValue != value) 
							|| (this._Ref_Aliquota_CC.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_Aliquota_CC.Entity = null; // needed to 'null' for EntitySet<>
						previousValue.Set_Aliquota_CC.Remove(this);
					}
					this._Ref_Aliquota_CC.Entity = value; // property of EntitySet<>.Entity or EnitityRef<>.Entity
					if ((value != null)) {
						value.Set_Aliquota_CC.Add(this);
						// For example, assigning a parent whose Cd_Aliquota is "A22" sets this
						// row's Cd_Aliquota_CC to "A22". Assigning null sets it to null.
						this._Cd_Aliquota_CC = value.Cd_Aliquota;
					}
					else {
						this._Cd_Aliquota_CC = null; // nullable VE string
					}
					this.SendPropertyChanged("Ref_Aliquota_CC");
				}
			}
		}

		/// <summary>
		/// Same pattern as Ref_Aliquota_CC, moving this row between CGLiq.Set_Aliquota collections
		/// and copying Cd_CGLiq from the new parent.
		/// </summary>
		[ColumnRef(CanBeNull=true)]
		[Association(Name="FK_Aliquota_CGLiq", Storage="_Ref_CGLiq", ThisKey="Cd_CGLiq", OtherKey="Cd_CGLiq", IsForeignKey=true)]
		public CGLiq Ref_CGLiq {
			get {
				return this._Ref_CGLiq.Entity; // property of EntitySet<>.Entity or EnitityRef<>.Entity
			}
			set {
				var previousValue = this._Ref_CGLiq.Entity; // property of EntitySet<>.Entity or EnitityRef<>.Entity
				if (((previousValue != value) 
							|| (this._Ref_CGLiq.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_CGLiq.Entity = null; // needed to 'null' for EntitySet<>
						previousValue.Set_Aliquota.Remove(this);
					}
					this._Ref_CGLiq.Entity = value; // property of EntitySet<>.Entity or EnitityRef<>.Entity
					if ((value != null)) {
						value.Set_Aliquota.Add(this);
						this._Cd_CGLiq = value.Cd_CGLiq;
					}
					else {
						this._Cd_CGLiq = null; // nullable VE string
					}
					this.SendPropertyChanged("Ref_CGLiq");
				}
			}
		}

		/// <summary>
		/// Same pattern with TipoIva. Assigning null writes null into _Cd_TipoIva, which the
		/// Cd_TipoIva getter then reports as "", so ValidateCheck_CK_Aliquota_Cd_TipoIva fails.
		/// </summary>
		[ColumnRef(CanBeNull=false)]
		[Association(Name="FK_Aliquota_TipoIva", Storage="_Ref_TipoIva", ThisKey="Cd_TipoIva", OtherKey="Cd_TipoIva", IsForeignKey=true)]
		public TipoIva Ref_TipoIva {
			get {
				return this._Ref_TipoIva.Entity; // property of EntitySet<>.Entity or EnitityRef<>.Entity
			}
			set {
				var previousValue = this._Ref_TipoIva.Entity; // property of EntitySet<>.Entity or EnitityRef<>.Entity
				if (((previousValue != value) 
							|| (this._Ref_TipoIva.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_TipoIva.Entity = null; // needed to 'null' for EntitySet<>
						previousValue.Set_Aliquota.Remove(this);
					}
					this._Ref_TipoIva.Entity = value; // property of EntitySet<>.Entity or EnitityRef<>.Entity
					if ((value != null)) {
						value.Set_Aliquota.Add(this);
						this._Cd_TipoIva = value.Cd_TipoIva;
					}
					else {
						this._Cd_TipoIva = null; // non-nullable string
					}
					this.SendPropertyChanged("Ref_TipoIva");
				}
			}
		}


		/// <summary>
		/// Rows whose Cd_Aliquota_CC equals this key. The setter uses Assign to replace the
		/// contents of the existing set, so the attach/detach callbacks wired in the constructor
		/// stay in place.
		/// </summary>
		[Association(Name="FK_Aliquota_Aliquota_CC", Storage="_Set_Aliquota_CC", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_CC")]
		public EntitySet<Aliquota> Set_Aliquota_CC {
			get {
				return this._Set_Aliquota_CC;
			}
			set {
				this._Set_Aliquota_CC.Assign(value); // EntitySet<>.Assign method
			}
		}

		/// <summary>
		/// Runs when an Aliquota is added to this set. Through the child's Ref_Aliquota_CC setter,
		/// the child gets this instance as parent and this Cd_Aliquota as its Cd_Aliquota_CC.
		/// </summary>
		private void attach_Aliquota_CC(Aliquota entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_CC = this;
		}
		
		/// <summary>
		/// Runs on removal. The child's Ref_Aliquota_CC setter then clears its reference and sets
		/// its Cd_Aliquota_CC to null.
		/// </summary>
		private void detach_Aliquota_CC(Aliquota entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_CC = null;
		}

		/// <summary>
		/// The remaining sets repeat one shape: ThisKey is always Cd_Aliquota, OtherKey names the
		/// child column, and attach/detach set the matching child reference to this or null. AR has
		/// two associations here, through Cd_Aliquota_A and Cd_Aliquota_V.
		/// </summary>
		[Association(Name="FK_AR_Aliquota_A", Storage="_Set_AR_A", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_A")]
		public EntitySet<AR> Set_AR_A {
			get {
				return this._Set_AR_A;
			}
			set {
				this._Set_AR_A.Assign(value); // EntitySet<>.Assign method
			}
		}

		private void attach_AR_A(AR entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_A = this;
		}
		
		private void detach_AR_A(AR entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_A = null;
		}

		[Association(Name="FK_AR_Aliquota_V", Storage="_Set_AR_V", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_V")]
		public EntitySet<AR> Set_AR_V {
			get {
				return this._Set_AR_V;
			}
			set {
				this._Set_AR_V.Assign(value); // EntitySet<>.Assign method
			}
		}

		private void attach_AR_V(AR entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_V = this;
		}
		
		private void detach_AR_V(AR entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_V = null;
		}

		/// <summary>
		/// The ARGruppo1, ARGruppo2 and ARGruppo3 pairs mirror AR: _A sets follow Cd_Aliquota_A and
		/// _V sets follow Cd_Aliquota_V.
		/// </summary>
		[Association(Name="FK_ARGruppo1_Aliquota_A", Storage="_Set_ARGruppo1_A", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_A")]
		public EntitySet<ARGruppo1> Set_ARGruppo1_A {
			get {
				return this._Set_ARGruppo1_A;
			}
			set {
				this._Set_ARGruppo1_A.Assign(value); // EntitySet<>.Assign method
			}
		}

		private void attach_ARGruppo1_A(ARGruppo1 entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_A = this;
		}
		
		private void detach_ARGruppo1_A(ARGruppo1 entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_A = null;
		}

		[Association(Name="FK_ARGruppo1_Aliquota_V", Storage="_Set_ARGruppo1_V", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_V")]
		public EntitySet<ARGruppo1> Set_ARGruppo1_V {
			get {
				return this._Set_ARGruppo1_V;
			}
			set {
				this._Set_ARGruppo1_V.Assign(value); // EntitySet<>.Assign method
			}
		}

		private void attach_ARGruppo1_V(ARGruppo1 entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_V = this;
		}
		
		private void detach_ARGruppo1_V(ARGruppo1 entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_V = null;
		}

		[Association(Name="FK_ARGruppo2_Aliquota_A", Storage="_Set_ARGruppo2_A", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_A")]
		public EntitySet<ARGruppo2> Set_ARGruppo2_A {
			get {
				return this._Set_ARGruppo2_A;
			}
			set {
				this._Set_ARGruppo2_A.Assign(value); // EntitySet<>.Assign method
			}
		}

		private void attach_ARGruppo2_A(ARGruppo2 entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_A = this;
		}
		
		private void detach_ARGruppo2_A(ARGruppo2 entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_A = null;
		}

		[Association(Name="FK_ARGruppo2_Aliquota_V", Storage="_Set_ARGruppo2_V", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_V")]
		public EntitySet<ARGruppo2> Set_ARGruppo2_V {
			get {
				return this._Set_ARGruppo2_V;
			}
			set {
				this._Set_ARGruppo2_V.Assign(value); // EntitySet<>.Assign method
			}
		}

		private void attach_ARGruppo2_V(ARGruppo2 entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_V = this;
		}
		
		private void detach_ARGruppo2_V(ARGruppo2 entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_V = null;
		}

		[Association(Name="FK_ARGruppo3_Aliquota_A", Storage="_Set_ARGruppo3_A", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_A")]
		public EntitySet<ARGruppo3> Set_ARGruppo3_A {
			get {
				return this._Set_ARGruppo3_A;
			}
			set {
				this._Set_ARGruppo3_A.Assign(value); // EntitySet<>.Assign method
			}
		}

		private void attach_ARGruppo3_A(ARGruppo3 entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_A = this;
		}
		
		private void detach_ARGruppo3_A(ARGruppo3 entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_A = null;
		}

		[Association(Name="FK_ARGruppo3_Aliquota_V", Storage="_Set_ARGruppo3_V", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_V")]
		public EntitySet<ARGruppo3> Set_ARGruppo3_V {
			get {
				return this._Set_ARGruppo3_V;
			}
			set {
				this._Set_ARGruppo3_V.Assign(value); // EntitySet<>.Assign method
			}
		}

		private void attach_ARGruppo3_V(ARGruppo3 entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_V = this;
		}
		
		private void detach_ARGruppo3_V(ARGruppo3 entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_V = null;
		}

		/// <summary>
		/// Association through the child's own Cd_Aliquota column. Its callbacks set
		/// CF.Ref_Aliquota.
		/// </summary>
		[Association(Name="FK_CF_Aliquota", Storage="_Set_CF", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public EntitySet<CF> Set_CF {
			get {
				return this._Set_CF;
			}
			set {
				this._Set_CF.Assign(value); // EntitySet<>.Assign method
			}
		}

		private void attach_CF(CF entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota = this;
		}
		
		private void detach_CF(CF entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota = null;
		}

		[Association(Name="FK_CFDest_Aliquota", Storage="_Set_CFDest", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public EntitySet<CFDest> Set_CFDest {
			get {
				return this._Set_CFDest;
			}
			set {
				this._Set_CFDest.Assign(value); // EntitySet<>.Assign method
			}
		}

		private void attach_CFDest(CFDest entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota = this;
		}
		
		private void detach_CFDest(CFDest entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota = null;
		}

		[Association(Name="FK_CFEsenzione_Aliquota", Storage="_Set_CFEsenzione", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public EntitySet<CFEsenzione> Set_CFEsenzione {
			get {
				return this._Set_CFEsenzione;
			}
			set {
				this._Set_CFEsenzione.Assign(value); // EntitySet<>.Assign method
			}
		}

		private void attach_CFEsenzione(CFEsenzione entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota = this;
		}
		
		private void detach_CFEsenzione(CFEsenzione entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota = null;
		}

		[Association(Name="FK_CGCausaleAuto_Aliquota", Storage="_Set_CGCausaleAuto", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public EntitySet<CGCausaleAuto> Set_CGCausaleAuto {
			get {
				return this._Set_CGCausaleAuto;
			}
			set {
				this._Set_CGCausaleAuto.Assign(value); // EntitySet<>.Assign method
			}
		}

		private void attach_CGCausaleAuto(CGCausaleAuto entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota = this;
		}
		
		private void detach_CGCausaleAuto(CGCausaleAuto entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota = null;
		}

		[Association(Name="FK_CGLiqTotale_Aliquota", Storage="_Set_CGLiqTotale", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public EntitySet<CGLiqTotale> Set_CGLiqTotale {
			get {
				return this._Set_CGLiqTotale;
			}
			set {
				this._Set_CGLiqTotale.Assign(value); // EntitySet<>.Assign method
			}
		}

		private void attach_CGLiqTotale(CGLiqTotale entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota = this;
		}
		
		private void detach_CGLiqTotale(CGLiqTotale entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota = null;
		}

		[Association(Name="FK_CGMovR_Aliquota", Storage="_Set_CGMovR", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public EntitySet<CGMovR> Set_CGMovR {
			get {
				return this._Set_CGMovR;
			}
			set {
				this._Set_CGMovR.Assign(value); // EntitySet<>.Assign method
			}
		}

		private void attach_CGMovR(CGMovR entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota = this;
		}
		
		private void detach_CGMovR(CGMovR entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota = null;
		}

		[Association(Name="FK_DOIva_Aliquota", Storage="_Set_DOIva", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public EntitySet<DOIva> Set_DOIva {
			get {
				return this._Set_DOIva;
			}
			set {
				this._Set_DOIva.Assign(value); // EntitySet<>.Assign method
			}
		}

		private void attach_DOIva(DOIva entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota = this;
		}
		
		private void detach_DOIva(DOIva entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota = null;
		}

		/// <summary>
		/// DORig links here three times, through Cd_Aliquota, Cd_Aliquota_E and Cd_Aliquota_R. One
		/// DORig can therefore sit in up to three of these sets at once.
		/// </summary>
		[Association(Name="FK_DORig_Aliquota", Storage="_Set_DORig", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public EntitySet<DORig> Set_DORig {
			get {
				return this._Set_DORig;
			}
			set {
				this._Set_DORig.Assign(value); // EntitySet<>.Assign method
			}
		}

		private void attach_DORig(DORig entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota = this;
		}
		
		private void detach_DORig(DORig entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota = null;
		}

		[Association(Name="FK_DORig_Aliquota_E", Storage="_Set_DORig_E", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_E")]
		public EntitySet<DORig> Set_DORig_E {
			get {
				return this._Set_DORig_E;
			}
			set {
				this._Set_DORig_E.Assign(value); // EntitySet<>.Assign method
			}
		}

		private void attach_DORig_E(DORig entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_E = this;
		}
		
		private void detach_DORig_E(DORig entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_E = null;
		}

		[Association(Name="FK_DORig_Aliquota_R", Storage="_Set_DORig_R", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_R")]
		public EntitySet<DORig> Set_DORig_R {
			get {
				return this._Set_DORig_R;
			}
			set {
				this._Set_DORig_R.Assign(value); // EntitySet<>.Assign method
			}
		}

		private void attach_DORig_R(DORig entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_R = this;
		}
		
		private void detach_DORig_R(DORig entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_R = null;
		}

		/// <summary>
		/// DORigSpesa repeats the three-way link of DORig: plain, _E and _R.
		/// </summary>
		[Association(Name="FK_DORigSpesa_Aliquota", Storage="_Set_DORigSpesa", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public EntitySet<DORigSpesa> Set_DORigSpesa {
			get {
				return this._Set_DORigSpesa;
			}
			set {
				this._Set_DORigSpesa.Assign(value); // EntitySet<>.Assign method
			}
		}

		private void attach_DORigSpesa(DORigSpesa entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota = this;
		}
		
		private void detach_DORigSpesa(DORigSpesa entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota = null;
		}

		[Association(Name="FK_DORigSpesa_Aliquota_E", Storage="_Set_DORigSpesa_E", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_E")]
		public EntitySet<DORigSpesa> Set_DORigSpesa_E {
			get {
				return this._Set_DORigSpesa_E;
			}
			set {
				this._Set_DORigSpesa_E.Assign(value); // EntitySet<>.Assign method
			}
		}

		private void attach_DORigSpesa_E(DORigSpesa entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_E = this;
		}
		
		private void detach_DORigSpesa_E(DORigSpesa entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_E = null;
		}

		[Association(Name="FK_DORigSpesa_Aliquota_R", Storage="_Set_DORigSpesa_R", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_R")]
		public EntitySet<DORigSpesa> Set_DORigSpesa_R {
			get {
				return this._Set_DORigSpesa_R;
			}
			set {
				this._Set_DORigSpesa_R.Assign(value); // EntitySet<>.Assign method
			}
		}

		private void attach_DORigSpesa_R(DORigSpesa entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_R = this;
		}
		
		private void detach_DORigSpesa_R(DORigSpesa entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_R = null;
		}

		[Association(Name="FK_DOSpesa_Aliquota", Storage="_Set_DOSpesa", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public EntitySet<DOSpesa> Set_DOSpesa {
			get {
				return this._Set_DOSpesa;
			}
			set {
				this._Set_DOSpesa.Assign(value); // EntitySet<>.Assign method
			}
		}

		private void attach_DOSpesa(DOSpesa entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota = this;
		}
		
		private void detach_DOSpesa(DOSpesa entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota = null;
		}

		/// <summary>
		/// DOTes links only through Cd_Aliquota_E, so there is a single _E set.
		/// </summary>
		[Association(Name="FK_DOTes_Aliquota_E", Storage="_Set_DOTes_E", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_E")]
		public EntitySet<DOTes> Set_DOTes_E {
			get {
				return this._Set_DOTes_E;
			}
			set {
				this._Set_DOTes_E.Assign(value); // EntitySet<>.Assign method
			}
		}

		private void attach_DOTes_E(DOTes entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_E = this;
		}
		
		private void detach_DOTes_E(DOTes entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota_E = null;
		}

		[Association(Name="FK_VbReparto_Aliquota", Storage="_Set_VBReparto", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public EntitySet<VBReparto> Set_VBReparto {
			get {
				return this._Set_VBReparto;
			}
			set {
				this._Set_VBReparto.Assign(value); // EntitySet<>.Assign method
			}
		}

		private void attach_VBReparto(VBReparto entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota = this;
		}
		
		private void detach_VBReparto(VBReparto entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota = null;
		}

		/// <summary>
		/// Last association. Its callbacks set VBSconR.Ref_Aliquota like the other single-link
		/// sets.
		/// </summary>
		[Association(Name="FK_VbSconR_Aliquota", Storage="_Set_VBSconR", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public EntitySet<VBSconR> Set_VBSconR {
			get {
				return this._Set_VBSconR;
			}
			set {
				this._Set_VBSconR.Assign(value); // EntitySet<>.Assign method
			}
		}

		private void attach_VBSconR(VBSconR entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota = this;
		}
		
		private void detach_VBSconR(VBSconR entity) {
			this.SendPropertyChanging();
			entity.Ref_Aliquota = null;
		}


		/// <summary>
		/// Runs all nine checks with no short-circuit, so every failing rule adds its name to
		/// messages. With a null argument a private list is created and discarded, leaving only the
		/// returned flag. Example: Aliquota1 = 150 with SpeseBolli true adds "CK_Aliquota_Aliquota"
		/// and "CK_Aliquota_SpeseBolli" and returns false.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null) {
			messages = messages ?? new List<string>();
			bool isValid = true;
			if (!this.ValidateCheck_CK_Aliquota_Aliquota(messages)) { isValid = false; }
			if (!this.ValidateCheck_CK_Aliquota_Cd_Aliquota(messages)) { isValid = false; }
			if (!this.ValidateCheck_CK_Aliquota_Cd_TipoIva(messages)) { isValid = false; }
			if (!this.ValidateCheck_CK_Aliquota_DaVentilare(messages)) { isValid = false; }
			if (!this.ValidateCheck_CK_Aliquota_Indetraibilita(messages)) { isValid = false; }
			if (!this.ValidateCheck_CK_Aliquota_Liquidazione(messages)) { isValid = false; }
			if (!this.ValidateCheck_CK_Aliquota_SpeseBolli(messages)) { isValid = false; }
			if (!this.ValidateCheck_CK_Aliquota_TipoBeneServizio(messages)) { isValid = false; }
			if (!this.ValidateCheck_CK_Aliquota_Ventilazione(messages)) { isValid = false; }
			return isValid;
		}

		/// <summary>
		/// Called on its own, messages must be non-null whenever the check fails, because the check
		/// name is added to it. Both bounds are inclusive, so 0 and 100 pass.
		/// </summary>
		[CheckInfoAttribute(Name="CK_Aliquota_Aliquota", SourceTS="{0}.Aliquota1 >= 0 && {0}.Aliquota1 <= 100", Message="", Columns="Aliquota")]
		public bool ValidateCheck_CK_Aliquota_Aliquota(List<string> messages) {
			if ((this.Aliquota1 >= 0 && this.Aliquota1 <= 100)) { return true; }
			else {
				messages.Add("CK_Aliquota_Aliquota");
				return false;
			}
		}

		/// <summary>
		/// TrimEnd makes a key of only spaces fail. The getter never returns null, so TrimEnd is
		/// always safe to call here.
		/// </summary>
		[CheckInfoAttribute(Name="CK_Aliquota_Cd_Aliquota", SourceTS="!!{0}.Cd_Aliquota.trimEnd()", Message="", Columns="Cd_Aliquota")]
		public bool ValidateCheck_CK_Aliquota_Cd_Aliquota(List<string> messages) {
			if (this.Cd_Aliquota.TrimEnd() != string.Empty) { return true; }
			else {
				messages.Add("CK_Aliquota_Cd_Aliquota");
				return false;
			}
		}

		[CheckInfoAttribute(Name="CK_Aliquota_Cd_TipoIva", SourceTS="!!{0}.Cd_TipoIva.trimEnd()", Message="", Columns="Cd_TipoIva")]
		public bool ValidateCheck_CK_Aliquota_Cd_TipoIva(List<string> messages) {
			if (this.Cd_TipoIva.TrimEnd() != string.Empty) { return true; }
			else {
				messages.Add("CK_Aliquota_Cd_TipoIva");
				return false;
			}
		}

		/// <summary>
		/// Passes when DaVentilare is false or Ventilazione is exactly 0. Example: DaVentilare true
		/// with Ventilazione 10 fails.
		/// </summary>
		[CheckInfoAttribute(Name="CK_Aliquota_DaVentilare", SourceTS="!{0}.DaVentilare || !{0}.Ventilazione", Message="", Columns="DaVentilare,Ventilazione")]
		public bool ValidateCheck_CK_Aliquota_DaVentilare(List<string> messages) {
			if ((!this.DaVentilare || this.Ventilazione == 0)) { return true; }
			else {
				messages.Add("CK_Aliquota_DaVentilare");
				return false;
			}
		}

		[CheckInfoAttribute(Name="CK_Aliquota_Indetraibilita", SourceTS="{0}.Indetraibilita >= 0 && {0}.Indetraibilita <= 100", Message="", Columns="Indetraibilita")]
		public bool ValidateCheck_CK_Aliquota_Indetraibilita(List<string> messages) {
			if ((this.Indetraibilita >= 0 && this.Indetraibilita <= 100)) { return true; }
			else {
				messages.Add("CK_Aliquota_Indetraibilita");
				return false;
			}
		}

		/// <summary>
		/// Passes unless DaVentilare and Liquidazione are both true. With the constructor defaults,
		/// this means turning on DaVentilare also requires clearing Liquidazione.
		/// </summary>
		[CheckInfoAttribute(Name="CK_Aliquota_Liquidazione", SourceTS="!{0}.DaVentilare || !{0}.Liquidazione", Message="", Columns="DaVentilare,Liquidazione")]
		public bool ValidateCheck_CK_Aliquota_Liquidazione(List<string> messages) {
			if ((!this.DaVentilare || !this.Liquidazione)) { return true; }
			else {
				messages.Add("CK_Aliquota_Liquidazione");
				return false;
			}
		}

		/// <summary>
		/// Passes when SpeseBolli is false or Aliquota1 equals 0. Example: SpeseBolli true with
		/// Aliquota1 4.00 fails.
		/// </summary>
		[CheckInfoAttribute(Name="CK_Aliquota_SpeseBolli", SourceTS="!{0}.SpeseBolli || !{0}.Aliquota1", Message="", Columns="Aliquota,SpeseBolli")]
		public bool ValidateCheck_CK_Aliquota_SpeseBolli(List<string> messages) {
			if ((!this.SpeseBolli || this.Aliquota1 == 0)) { return true; }
			else {
				messages.Add("CK_Aliquota_SpeseBolli");
				return false;
			}
		}

		/// <summary>
		/// Passes when NnIn finds TipoBeneServizio among "S", "B" and "". The getter turns null
		/// into "" before the test.
		/// </summary>
		[CheckInfoAttribute(Name="CK_Aliquota_TipoBeneServizio", SourceTS="({0}.TipoBeneServizio.trimEnd() === \"S\" || {0}.TipoBeneServizio.trimEnd() === \"B\" || {0}.TipoBeneServizio.trimEnd() === \"\")", Message="", Columns="TipoBeneServizio")]
		public bool ValidateCheck_CK_Aliquota_TipoBeneServizio(List<string> messages) {
			if (this.TipoBeneServizio.NnIn("S", "B", string.Empty)) { return true; }
			else {
				messages.Add("CK_Aliquota_TipoBeneServizio");
				return false;
			}
		}

		/// <summary>
		/// Inclusive 0 to 100 bounds, the same as the Aliquota1 and Indetraibilita checks.
		/// </summary>
		[CheckInfoAttribute(Name="CK_Aliquota_Ventilazione", SourceTS="{0}.Ventilazione >= 0 && {0}.Ventilazione <= 100", Message="", Columns="Ventilazione")]
		public bool ValidateCheck_CK_Aliquota_Ventilazione(List<string> messages) {
			if ((this.Ventilazione >= 0 && this.Ventilazione <= 100)) { return true; }
			else {
				messages.Add("CK_Aliquota_Ventilazione");
				return false;
			}
		}
		
		/// <summary>
		/// Holds the key value that findByPK's filter lambda reads. It has a single field, matching
		/// the single key column.
		/// </summary>
		private sealed class bo {
			public string Cd_Aliquota;
		}

	}

}
