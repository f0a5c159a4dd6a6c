/*
 * Maps one row of dbo.CS to a LINQ to SQL entity that raises change events, round-trips through
 * JSON, builds key lookups and mirrors the table's check constraints. Every column property keeps
 * its value in a private field, normalizes strings in its setter, and raises PropertyChanging
 * before and PropertyChanged after a real change, which is how a context tracks edits. The
 * foreign-key code properties and their Ref_ associations keep each other and the parents'
 * collections in step, and the three Set_ collections do the same from the child side. The JSON
 * callbacks swap nulls for non-null values before output and turn them back after input.
 * AttachToContext hands the entity to a context with deferred loading off, along with its children
 * when the tracker reports Insert.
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
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// Type di Cespiti<br/>
	/// TableEx("dbo.CS")<br/>
	/// PrimaryKeys: "Cd_CS"
	/// </summary>
	[Serializable]
	[TableEx(Description = "dbo.CS", IsView = false, PrimaryKeys = "Cd_CS")]
	[Table(Name = "dbo.CS")]
	[DebuggerDisplay("CS [{Cd_CS}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class CS : IEntity<CS>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CS>
	{
		/// <summary>
		/// One instance is shared by every SendPropertyChanging call, so the event never names the
		/// member about to change. LINQ to SQL subscribes to PropertyChanging on entities that
		/// implement INotifyPropertyChanging and copies the original values on the first
		/// notification. A field write that is not preceded by this event is therefore not seen by
		/// the context unless another member raised it first.
		/// </summary>
		static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// The column properties read and write these fields. The JSON callbacks, Clone and the
		/// Ref_ setters write them directly, so those paths skip the setters' trimming, defaults
		/// and change events.
		/// </summary>
		string _Cd_CS;
		XElement _Attributi;
		string _Cd_CACda;
		string _Cd_CAFormula;
		string _Cd_CGConto_Anticipati;
		string _Cd_CGConto_CostoAnticipati;
		string _Cd_CGConto_CostoIndeducibile;
		string _Cd_CGConto_CostoOrdinari;
		string _Cd_CGConto_Immobilizzazioni;
		string _Cd_CGConto_MinusValenza;
		string _Cd_CGConto_Ordinari;
		string _Cd_CGConto_PlusValenza;
		string _Cd_CGConto_RiservaAnticipato;
		string _Cd_CSGruppo;
		string _Cd_CSUbicazione;
		DateTime? _DataInizioAmmortamento;
		string _Descrizione;
		decimal _ImportoMassimoDetraibile;
		string _Matricola;
		string _Metodo;
		string _Note_CS;
		XElement _NoteXML;
		decimal _Perc_Ant;
		decimal _Perc_Civ;
		decimal _Perc_Fis;
		decimal _Perc_Ind;
		decimal _PercentualeAnticipato;
		decimal _PercentualeIndetraibilita;
		decimal _PercentualeOrdinario;
		decimal _PercentualeRidotto;
		decimal _S_Acquisizione;
		decimal _S_Amm_Civ;
		decimal _S_Amm_Fis;
		decimal _S_Amm_Ind;
		byte _S_Anni;
		decimal _S_Anticipato;
		DateTime? _S_DataRif_A;
		DateTime? _S_DataRif_V;
		decimal _S_Dismissione;
		decimal _S_NonAmmort;
		string _S_NumProt;
		string _S_NumRif_A;
		string _S_NumRif_V;
		decimal _S_Ordinario;
		decimal _S_PMValenza;
		decimal _S_PMValenza_F;
		decimal _S_Rettifica;
		decimal _S_Ridotto;
		decimal _S_Spese;
		decimal _S_Valutazione;
		bool _S_Ven_Def;
		decimal _S_Ven_Val;
		bool _SoggettoAManutenzione;
		string _TipoAmmortamento;
		string _TipoCespite;
		bool _Usato;
		Binary _Ts;

		/// <summary>
		/// There is one EntityRef per foreign key. Once one of these has been loaded or assigned,
		/// HasLoadedOrAssignedValue makes the matching code setter throw on any different value.
		/// From then on the link changes only through the Ref_ property.
		/// </summary>
		EntityRef<CACda> _Ref_CACda;
		EntityRef<CAFormula> _Ref_CAFormula;
		EntityRef<CGConto> _Ref_CGConto_Anticipati;
		EntityRef<CGConto> _Ref_CGConto_CostoAnticipati;
		EntityRef<CGConto> _Ref_CGConto_CostoIndeducibile;
		EntityRef<CGConto> _Ref_CGConto_CostoOrdinari;
		EntityRef<CGConto> _Ref_CGConto_Immobilizzazioni;
		EntityRef<CGConto> _Ref_CGConto_MinusValenza;
		EntityRef<CGConto> _Ref_CGConto_Ordinari;
		EntityRef<CGConto> _Ref_CGConto_PlusValenza;
		EntityRef<CGConto> _Ref_CGConto_RiservaAnticipato;
		EntityRef<CSGruppo> _Ref_CSGruppo;
		EntityRef<CSUbicazione> _Ref_CSUbicazione;
		/// <summary>
		/// These two are read and written only through Ref_CSTipoAmmortamento and
		/// Ref_CSTipoCespite. The TipoAmmortamento and TipoCespite setters never consult them.
		/// </summary>
		EntityRef<CSTipoAmmortamento> _Ref_CSTipoAmmortamento = default(EntityRef<CSTipoAmmortamento>);
		EntityRef<CSTipoCespite> _Ref_CSTipoCespite = default(EntityRef<CSTipoCespite>);
		/// <summary>
		/// These are the child collections for the three 1:N associations. The constructor gives
		/// each one attach and detach callbacks, so adding or removing a child also sets that
		/// child's Ref_CS.
		/// </summary>
		EntitySet<CGMovR> _Set_CGMovR;
		EntitySet<CSMov> _Set_CSMov;
		EntitySet<CSMovimento> _Set_CSMovimento;


		/// <summary>
		/// Riferimento 1:1<br/>
		/// Association FK_CS_CSTipoAmmortamento
		/// </summary>
		[Association(Name = "FK_CS_CSTipoAmmortamento", Storage = "_Ref_CSTipoAmmortamento", ThisKey="TipoAmmortamento", OtherKey="TipoAmmortamento", IsForeignKey = true)]
		[TableEx]
		public CSTipoAmmortamento Ref_CSTipoAmmortamento
		{
			get { return this._Ref_CSTipoAmmortamento.Entity; }
			// Writes the EntityRef only. TipoAmmortamento keeps its value, no change event fires,
			// and no collection on the CSTipoAmmortamento side is updated, so the code and the
			// reference match only if the caller keeps them matched.
			set { this._Ref_CSTipoAmmortamento.Entity = value; }
		}


		/// <summary>
		/// Riferimento 1:1<br/>
		/// Association FK_CS_CSTipoCespite
		/// </summary>
		[Association(Name = "FK_CS_CSTipoCespite", Storage = "_Ref_CSTipoCespite", ThisKey="TipoCespite", OtherKey="TipoCespite", IsForeignKey = true)]
		[TableEx]
		public CSTipoCespite Ref_CSTipoCespite
		{
			get { return this._Ref_CSTipoCespite.Entity; }
			// Works as the same plain pass-through as Ref_CSTipoAmmortamento: assigning it leaves
			// TipoCespite unchanged and raises no events.
			set { this._Ref_CSTipoCespite.Entity = value; }
		}


		/// <summary>
		/// Serialized under the name $ChangeTracker, so it travels with the entity's JSON.
		/// AttachToContext reads its ChangeAction to decide whether the child collections are
		/// attached too.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CS> _ChangeTracker { get; set; }


		#region NotifyStuff

		public event PropertyChangingEventHandler PropertyChanging;
		protected virtual void SendPropertyChanging()
		{
			// Runs before each field write in every setter and in the attach and detach callbacks.
			// When no handler is subscribed, the null test skips the call.
			if (PropertyChanging != null)
				PropertyChanging(this, emptyChangingEventArgs);
		}

		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// Each call allocates new event args carrying the member name, unlike the shared,
			// nameless args used for PropertyChanging. The Ref_ setters report the reference name,
			// never the code field they also change.
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion


		/// <summary>
		/// Initializations for all Create Methods should go here
		/// </summary>
		public CS()
		{
			// Starts a new entity with the values listed in the ColumnEx DefaultTS entries:
			// "<Descrizione Mancante>" for Descrizione, "1" for Metodo, TipoAmmortamento and
			// TipoCespite, zero for every numeric column and false for S_Ven_Def. Nullable codes,
			// dates and XML stay null, and SoggettoAManutenzione and Usato stay false by language
			// default. _Cd_CS starts empty, so ValidateCheck_CK_CS_Cd_CS fails until a code is
			// assigned.
			_ChangeTracker = new ChangeTracker<CS>();
			_Cd_CS = string.Empty;
			_Descrizione = "<Descrizione Mancante>";
			_ImportoMassimoDetraibile = ((decimal)(0));
			_Metodo = "1";
			_Perc_Ant = ((decimal)(0));
			_Perc_Civ = ((decimal)(0));
			_Perc_Fis = ((decimal)(0));
			_Perc_Ind = ((decimal)(0));
			_PercentualeAnticipato = ((decimal)(0));
			_PercentualeIndetraibilita = ((decimal)(0));
			_PercentualeOrdinario = ((decimal)(0));
			_PercentualeRidotto = ((decimal)(0));
			_S_Acquisizione = ((decimal)(0));
			_S_Amm_Civ = ((decimal)(0));
			_S_Amm_Fis = ((decimal)(0));
			_S_Amm_Ind = ((decimal)(0));
			_S_Anni = ((byte)(0));
			_S_Anticipato = ((decimal)(0));
			_S_Dismissione = ((decimal)(0));
			_S_NonAmmort = ((decimal)(0));
			_S_Ordinario = ((decimal)(0));
			_S_PMValenza = ((decimal)(0));
			_S_PMValenza_F = ((decimal)(0));
			_S_Rettifica = ((decimal)(0));
			_S_Ridotto = ((decimal)(0));
			_S_Spese = ((decimal)(0));
			_S_Valutazione = ((decimal)(0));
			_S_Ven_Def = false;
			_S_Ven_Val = ((decimal)(0));
			_TipoAmmortamento = "1";
			_TipoCespite = "1";
			// Creates a new 8-byte buffer for the row version until the database supplies one. The
			// Ts getter and setter build the same kind of buffer for null.
			_Ts = new System.Data.Linq.Binary(new byte[8]);
			_Ref_CACda = default(EntityRef<CACda>);
			_Ref_CAFormula = default(EntityRef<CAFormula>);
			_Ref_CGConto_Anticipati = default(EntityRef<CGConto>);
			_Ref_CGConto_CostoAnticipati = default(EntityRef<CGConto>);
			_Ref_CGConto_CostoIndeducibile = default(EntityRef<CGConto>);
			_Ref_CGConto_CostoOrdinari = default(EntityRef<CGConto>);
			_Ref_CGConto_Immobilizzazioni = default(EntityRef<CGConto>);
			_Ref_CGConto_MinusValenza = default(EntityRef<CGConto>);
			_Ref_CGConto_Ordinari = default(EntityRef<CGConto>);
			_Ref_CGConto_PlusValenza = default(EntityRef<CGConto>);
			_Ref_CGConto_RiservaAnticipato = default(EntityRef<CGConto>);
			_Ref_CSGruppo = default(EntityRef<CSGruppo>);
			_Ref_CSUbicazione = default(EntityRef<CSUbicazione>);
			// Wiring the callbacks here means Add, Remove and Assign on these sets run attach_ or
			// detach_ for each child. A child put into Set_CSMov therefore gets this entity as its
			// Ref_CS with no further code.
			_Set_CGMovR = new EntitySet<CGMovR>(attach_CGMovR, detach_CGMovR);
			_Set_CSMov = new EntitySet<CSMov>(attach_CSMov, detach_CSMov);
			_Set_CSMovimento = new EntitySet<CSMovimento>(attach_CSMovimento, detach_CSMovimento);
		}


		/// <summary>
		/// Before JSON output, every nullable text field gets a non-null value, so the JSON carries
		/// strings instead of nulls; OnJsonDeserialized maps the empty ones back. These writes go
		/// straight to the fields, so no change events fire. OnJsonSerialized turns only the dates
		/// back to null, so the entity keeps the other values after serializing.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			// Key and text fields go through NullSafeTrimEnd before the null check. If that yields
			// null, the ?? puts an empty string in its place.
			_Cd_CS = _Cd_CS.NullSafeTrimEnd() ?? string.Empty;
			_Cd_CACda = _Cd_CACda.NullSafeTrimEnd() ?? string.Empty;
			_Cd_CAFormula = _Cd_CAFormula.NullSafeTrimEnd() ?? string.Empty;
			// The nine account codes are only null-coalesced, not trimmed, so a char(12) value
			// read from the database keeps its padding in the JSON. OnJsonDeserialized also leaves
			// them untrimmed and only maps "" back to null.
			_Cd_CGConto_Anticipati = _Cd_CGConto_Anticipati ?? string.Empty;
			_Cd_CGConto_CostoAnticipati = _Cd_CGConto_CostoAnticipati ?? string.Empty;
			_Cd_CGConto_CostoIndeducibile = _Cd_CGConto_CostoIndeducibile ?? string.Empty;
			_Cd_CGConto_CostoOrdinari = _Cd_CGConto_CostoOrdinari ?? string.Empty;
			_Cd_CGConto_Immobilizzazioni = _Cd_CGConto_Immobilizzazioni ?? string.Empty;
			_Cd_CGConto_MinusValenza = _Cd_CGConto_MinusValenza ?? string.Empty;
			_Cd_CGConto_Ordinari = _Cd_CGConto_Ordinari ?? string.Empty;
			_Cd_CGConto_PlusValenza = _Cd_CGConto_PlusValenza ?? string.Empty;
			_Cd_CGConto_RiservaAnticipato = _Cd_CGConto_RiservaAnticipato ?? string.Empty;
			_Cd_CSGruppo = _Cd_CSGruppo.NullSafeTrimEnd() ?? string.Empty;
			_Cd_CSUbicazione = _Cd_CSUbicazione.NullSafeTrimEnd() ?? string.Empty;
			// Null dates become default(DateTime), which is DateTime.MinValue. Both later
			// callbacks turn that exact value back into null, so a real date equal to MinValue
			// also comes back as null.
			this._DataInizioAmmortamento = this._DataInizioAmmortamento ?? default(DateTime);
			_Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
			_Matricola = _Matricola.NullSafeTrimEnd() ?? string.Empty;
			_Note_CS = _Note_CS.NullSafeTrimEnd() ?? string.Empty;
			// A null NoteXML is replaced by an empty rows element. Neither OnJsonSerialized nor
			// OnJsonDeserialized maps it back, so after any serialization the entity holds this
			// element instead of null.
			_NoteXML = _NoteXML ?? new XElement("rows");
			this._S_DataRif_A = this._S_DataRif_A ?? default(DateTime);
			this._S_DataRif_V = this._S_DataRif_V ?? default(DateTime);
			_S_NumProt = _S_NumProt.NullSafeTrimEnd() ?? string.Empty;
			_S_NumRif_A = _S_NumRif_A.NullSafeTrimEnd() ?? string.Empty;
			_S_NumRif_V = _S_NumRif_V.NullSafeTrimEnd() ?? string.Empty;
		}

		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
			// Compares against default(DateTime), so a date that was already MinValue before
			// serializing comes back as null too, not as MinValue.
			if (this._DataInizioAmmortamento == default(DateTime)) this._DataInizioAmmortamento = null;
			if (this._S_DataRif_A == default(DateTime)) this._S_DataRif_A = null;
			if (this._S_DataRif_V == default(DateTime)) this._S_DataRif_V = null;
		}

		/// <summary>
		/// Json.NET builds the object through the public constructor before this runs. Any member
		/// absent from the JSON therefore keeps the constructor's default, such as Descrizione
		/// "&lt;Descrizione Mancante&gt;" or Metodo "1".
		/// </summary>
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}

		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			// Trims the key and text fields again, directly on the fields and with no change
			// events. Cd_CS and Descrizione are trimmed here but, being non-null columns, are left
			// out of the null mapping below.
			_Cd_CS = _Cd_CS.NullSafeTrimEnd();
			_Cd_CACda = _Cd_CACda.NullSafeTrimEnd();
			_Cd_CAFormula = _Cd_CAFormula.NullSafeTrimEnd();
			_Cd_CSGruppo = _Cd_CSGruppo.NullSafeTrimEnd();
			_Cd_CSUbicazione = _Cd_CSUbicazione.NullSafeTrimEnd();
			_Descrizione = _Descrizione.NullSafeTrimEnd();
			_Matricola = _Matricola.NullSafeTrimEnd();
			_Note_CS = _Note_CS.NullSafeTrimEnd();
			_S_NumProt = _S_NumProt.NullSafeTrimEnd();
			_S_NumRif_A = _S_NumRif_A.NullSafeTrimEnd();
			_S_NumRif_V = _S_NumRif_V.NullSafeTrimEnd();
			// Maps an empty code or text back to null, undoing OnJsonSerializing. For example, a
			// null Cd_CSGruppo serialized as "" arrives as "" and ends as null. Without this, an
			// empty string would be kept where the column allows NULL, and a foreign-key code
			// would name a parent row by an empty code.
			if (_Cd_CACda == string.Empty) _Cd_CACda = null;
			if (_Cd_CAFormula == string.Empty) _Cd_CAFormula = null;
			if (_Cd_CGConto_Anticipati == string.Empty) _Cd_CGConto_Anticipati = null;
			if (_Cd_CGConto_CostoAnticipati == string.Empty) _Cd_CGConto_CostoAnticipati = null;
			if (_Cd_CGConto_CostoIndeducibile == string.Empty) _Cd_CGConto_CostoIndeducibile = null;
			if (_Cd_CGConto_CostoOrdinari == string.Empty) _Cd_CGConto_CostoOrdinari = null;
			if (_Cd_CGConto_Immobilizzazioni == string.Empty) _Cd_CGConto_Immobilizzazioni = null;
			if (_Cd_CGConto_MinusValenza == string.Empty) _Cd_CGConto_MinusValenza = null;
			if (_Cd_CGConto_Ordinari == string.Empty) _Cd_CGConto_Ordinari = null;
			if (_Cd_CGConto_PlusValenza == string.Empty) _Cd_CGConto_PlusValenza = null;
			if (_Cd_CGConto_RiservaAnticipato == string.Empty) _Cd_CGConto_RiservaAnticipato = null;
			if (_Cd_CSGruppo == string.Empty) _Cd_CSGruppo = null;
			if (_Cd_CSUbicazione == string.Empty) _Cd_CSUbicazione = null;
			if (_Matricola == string.Empty) _Matricola = null;
			if (_Note_CS == string.Empty) _Note_CS = null;
			if (_S_NumProt == string.Empty) _S_NumProt = null;
			if (_S_NumRif_A == string.Empty) _S_NumRif_A = null;
			if (_S_NumRif_V == string.Empty) _S_NumRif_V = null;
			// Turns the MinValue dates written by OnJsonSerializing back into null. A sender that
			// writes MinValue explicitly also gets null.
			if (this._DataInizioAmmortamento == default(DateTime)) this._DataInizioAmmortamento = null;
			if (this._S_DataRif_A == default(DateTime)) this._S_DataRif_A = null;
			if (this._S_DataRif_V == default(DateTime)) this._S_DataRif_V = null;
		}

		#region PrimaryKey
		/// <summary>
		/// PrimaryKey di tipo object (boxing) per il tipo generico IEntity=CS
		/// </summary>
		public object PK0
		{
			// Each access builds a new PK from the current Cd_CS, returned as object. Changing
			// Cd_CS later does not update a PK taken earlier.
			get
			{
				return new PK(this.Cd_CS);
			}
		}

		/// <summary>
		/// PrimaryKeys di tipo object per il tipo generico IEntity=CS
		/// </summary>
		public object[] PK2
		{
			// Values follow the order of PK.Columns, which PK(object[]) relies on when it reads
			// the array back. With one key column, the array always has exactly one element.
			get
			{
				return new object[] {this.Cd_CS};
			}
		}

		/// <summary>
		/// PrimaryKey di tipo CS.PK per il tipo generico IEntity=CS
		/// </summary>
		public PK PK1
		{
			get
			{
				return new PK(this.Cd_CS);
			}
		}

		/// <summary>
		/// PrimaryKey di tipo CS.PK
		/// </summary>
		public class PK : IPK
		{
			/// <summary>
			/// This is a public field, so a caller can change the key held by a PK after
			/// construction. The FindByPK overloads read it at call time.
			/// </summary>
			public string Cd_CS;


			/// <summary>
			/// Crea una PrimaryKey di tipo CS.PK sulla base dei campi che costituiscono la PrimaryKey della tabella/vista
			/// </summary>
			public PK(string Cd_CS)
			{
				this.Cd_CS = Cd_CS;
			}

			/// <summary>
			/// Crea una PrimaryKey di tipo CS.PK partendo da un object[].<br/>
			/// Per il corretto funzionamento è necessario che i valori dell'array corrispondano ai campi che costituiscono la PrimaryKey della tabella/vista, e nello stesso ordine in cui vengono specificati i campi nell'attributo PrimaryKeys (si veda l'attributo della entity)
			/// </summary>
			public PK(object[] pk)
			{
				// Reads only the first element and casts it to string. An empty array throws
				// IndexOutOfRangeException, a non-string element throws InvalidCastException, and
				// a null element gives a PK with a null code.
				this.Cd_CS = (string)pk[0];
			}



			/// <summary>
			/// Ritorna una stringa da utilizzare come where in una DynamicQuery (Dynamic Linq) o in una DynamicStoredProcedure.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				// Builds a dynamic LINQ predicate on the key column from ToDLinq's rendering of
				// the code. A null, empty or whitespace extraFilter returns this key predicate
				// alone.
				string pkWhere = "Cd_CS = " + Cd_CS.ToDLinq();
				if (string.IsNullOrWhiteSpace(extraFilter)) return pkWhere;
				// Otherwise both parts are wrapped in parentheses and joined by && through Merge,
				// so an extraFilter containing || cannot widen the match beyond this key. For
				// example, filter Usato || Metodo = "2" becomes (key predicate) && (Usato ||
				// Metodo = "2").
				return "({0}) && ({1})".Merge(pkWhere, extraFilter);
			}


			/// <summary>
			/// This list is static and shared by every caller of Columns, PKList1 and PKList2,
			/// which all return this same instance. A change made to it through any of them is seen
			/// by all.
			/// </summary>
			static private List<string> columns = new List<string>() {"Cd_CS"};
			/// <summary>
			/// Ritorna la List delle colonne che costituiscono la PrimaryKey
			/// </summary>
			static public List<string> Columns
			{
				get { return columns; }
			}


			/// <summary>
			/// Implementa ToString() per riportare un output più tipico di una primary key
			/// </summary>
			public override string ToString()
			{
				// Returns the bare code, e.g. A01 for key "A01". A PK holding a null code throws
				// NullReferenceException here.
				return Cd_CS.ToString();
			}
		}

		/// <summary>
		/// Ritorna la List delle colonne che costituiscono la PrimaryKey della tabella/vista
		/// </summary>
		static public List<string> PKList1
		{
			get
			{
				// Gives static access to the same list PK.Columns returns; PKList2 returns that
				// instance from an entity.
				return CS.PK.Columns;
			}
		}

		/// <summary>
		/// PKList2 per il tipo generico IEntity = CS
		/// </summary>
		public List<string> PKList2
		{
			get
			{
				return CS.PK.Columns;
			}
		}

		#endregion


		/// <summary>
		/// FindByPK di tipo CS.
		/// </summary>
		static private IQueryable<CS> findByPK(DC dc, string Cd_CS)
		{
			// Filters dc.CS on the key and returns the query without running it, so each public
			// overload can add clauses before anything reaches the database.
			return dc.CS.Where(e => e.Cd_CS == Cd_CS);
		}

		/// <summary>
		/// FindByPK di tipo CS.
		/// </summary>
		static public CS FindByPK(DC dc, string Cd_CS, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_CS);
			// extraWhere is a dynamic LINQ string parsed against CS members. Only null skips it;
			// any other string, empty included, goes to Where.
			if (extraWhere != null) query = query.Where(extraWhere);
			// FirstOrDefault yields null when no row has the key or when extraWhere excludes that
			// row.
			return query.FirstOrDefault();
		}

		/// <summary>
		/// FindByPK di tipo CS.
		/// </summary>
		static public CS FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			// pk must not be null, since its Cd_CS is read before the query is built.
			return FindByPK(dc, pk.Cd_CS, extraWhere);
		}

		/// <summary>
		/// FindByPK di tipo CS.
		/// </summary>
		static public CS FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			// Goes through PK(object[]), so the array must hold the code at index 0.
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		/// <summary>
		/// FindByPK di tipo CS.
		/// </summary>
		static public object FindByPK(DC dc, string projection, string Cd_CS, string extraWhere = null)
		{
			// Where runs before Select. When a projection is given, extraWhere is still
			// evaluated against the entity and may name any of its members. For example,
			// projection "Cd_CS, Descrizione" builds "new(Cd_CS, Descrizione)", and extraWhere
			// "Usato" still works.
			IQueryable qry = findByPK(dc, Cd_CS);

			if (extraWhere != null) {
				qry = qry.Where(extraWhere);
			}

			// With a null projection the query keeps returning whole CS entities, so the object
			// returned is then the CS itself.
			if (projection != null) {
				qry = qry.Select("new(" + projection + ")");
			}

			// The cast to IEnumerable<object> relies on the element type being a reference type.
			// ToList runs the query once.
			var list = ((IEnumerable<object>)qry).ToList();
			// Cd_CS is the primary key, so at most one row can match, and the first element or
			// null is the whole answer.
			if (list.Count > 0) return list[0];
			return null;
		}

		/// <summary>
		/// FindByPK di tipo CS.
		/// </summary>
		static public object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_CS, extraWhere);
		}

		/// <summary>
		/// FindByPK di tipo CS.
		/// </summary>
		static public object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// FindByPK di tipo CS.
		/// </summary>
		static public DbDataReader FindByPK1(DC dc, string projection, string Cd_CS, string extraWhere = null)
		{
			// The same query is built as in the object-returning FindByPK, so the same rule
			// applies: extraWhere sees the entity's members, with or without a projection.
			IQueryable qry = findByPK(dc, Cd_CS);

			if (extraWhere != null) {
				qry = qry.Where(extraWhere);
			}

			if (projection != null) {
				qry = qry.Select("new(" + projection + ")");
			}

			// GetCommand turns the query into a command without running it, and ExecuteReader then
			// runs it. ExecuteReader needs the command's connection already open, and nothing here
			// opens it. The caller owns the returned reader and must dispose it. Its columns are
			// those of the projection, or the mapped CS columns when projection is null.
			var cmd = dc.GetCommand(qry);
			return cmd.ExecuteReader();
		}

		/// <summary>
		/// FindByPK di tipo CS.
		/// </summary>
		static public DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_CS, extraWhere);
		}

		/// <summary>
		/// FindByPK di tipo CS.
		/// </summary>
		static public DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// This is the array form of FindByPK1; index 0 must hold the code.
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}


		public void AttachToContext(DC dc)
		{
			// Throws a plain Exception when dc has DeferredLoadingEnabled set, before anything is
			// attached, so this error leaves dc untouched.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			// dc.AttachEntity receives this entity first; its children follow only in the Insert
			// case below.
			dc.AttachEntity(this);
			// For any other ChangeAction, the three child sets are left alone. For Insert, each
			// child in Set_CGMovR, Set_CSMov and Set_CSMovimento runs its own AttachToContext with
			// the same dc, so a new CS and the children added to it reach the context together.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert) {
				this.Set_CGMovR.ForEach(e => e.AttachToContext(dc));
				this.Set_CSMov.ForEach(e => e.AttachToContext(dc));
				this.Set_CSMovimento.ForEach(e => e.AttachToContext(dc));
			}
		}


		/// <summary>
		/// Ritorna un clone dell'oggetto.<br/>
		/// Viene effettuata una copia per valore di tutte le variabili membro dell'oggetto (shallow copy).<br/>
		/// </summary>
		public CS Clone()
		{
			// The constructor runs first, so the clone gets a fresh ChangeTracker, empty child
			// sets, unloaded references, no cached context and no event subscribers. Then every
			// column field is copied. Reference-typed values are shared: Attributi, NoteXML and Ts
			// point to the same objects, so editing the clone's NoteXML element in place also
			// changes the original's.
			return new CS {
_Cd_CS = this._Cd_CS,
_Attributi = this._Attributi,
_Cd_CACda = this._Cd_CACda,
_Cd_CAFormula = this._Cd_CAFormula,
_Cd_CGConto_Anticipati = this._Cd_CGConto_Anticipati,
_Cd_CGConto_CostoAnticipati = this._Cd_CGConto_CostoAnticipati,
_Cd_CGConto_CostoIndeducibile = this._Cd_CGConto_CostoIndeducibile,
_Cd_CGConto_CostoOrdinari = this._Cd_CGConto_CostoOrdinari,
_Cd_CGConto_Immobilizzazioni = this._Cd_CGConto_Immobilizzazioni,
_Cd_CGConto_MinusValenza = this._Cd_CGConto_MinusValenza,
_Cd_CGConto_Ordinari = this._Cd_CGConto_Ordinari,
_Cd_CGConto_PlusValenza = this._Cd_CGConto_PlusValenza,
_Cd_CGConto_RiservaAnticipato = this._Cd_CGConto_RiservaAnticipato,
_Cd_CSGruppo = this._Cd_CSGruppo,
_Cd_CSUbicazione = this._Cd_CSUbicazione,
_DataInizioAmmortamento = this._DataInizioAmmortamento,
_Descrizione = this._Descrizione,
_ImportoMassimoDetraibile = this._ImportoMassimoDetraibile,
_Matricola = this._Matricola,
_Metodo = this._Metodo,
_Note_CS = this._Note_CS,
_NoteXML = this._NoteXML,
_Perc_Ant = this._Perc_Ant,
_Perc_Civ = this._Perc_Civ,
_Perc_Fis = this._Perc_Fis,
_Perc_Ind = this._Perc_Ind,
_PercentualeAnticipato = this._PercentualeAnticipato,
_PercentualeIndetraibilita = this._PercentualeIndetraibilita,
_PercentualeOrdinario = this._PercentualeOrdinario,
_PercentualeRidotto = this._PercentualeRidotto,
_S_Acquisizione = this._S_Acquisizione,
_S_Amm_Civ = this._S_Amm_Civ,
_S_Amm_Fis = this._S_Amm_Fis,
_S_Amm_Ind = this._S_Amm_Ind,
_S_Anni = this._S_Anni,
_S_Anticipato = this._S_Anticipato,
_S_DataRif_A = this._S_DataRif_A,
_S_DataRif_V = this._S_DataRif_V,
_S_Dismissione = this._S_Dismissione,
_S_NonAmmort = this._S_NonAmmort,
_S_NumProt = this._S_NumProt,
_S_NumRif_A = this._S_NumRif_A,
_S_NumRif_V = this._S_NumRif_V,
_S_Ordinario = this._S_Ordinario,
_S_PMValenza = this._S_PMValenza,
_S_PMValenza_F = this._S_PMValenza_F,
_S_Rettifica = this._S_Rettifica,
_S_Ridotto = this._S_Ridotto,
_S_Spese = this._S_Spese,
_S_Valutazione = this._S_Valutazione,
_S_Ven_Def = this._S_Ven_Def,
_S_Ven_Val = this._S_Ven_Val,
_SoggettoAManutenzione = this._SoggettoAManutenzione,
_TipoAmmortamento = this._TipoAmmortamento,
_TipoCespite = this._TipoCespite,
_Usato = this._Usato,
_Ts = this._Ts,
			};
		}


		/// <summary>
		/// Implementa ToString() per riportare un output più tipico di una entity
		/// </summary>
		public override string ToString()
		{
			// For example, an entity with code A01 gives CS(Cd_CS: A01). The field is read
			// directly, so a null code prints as nothing after the colon.
			return string.Format("CS(Cd_CS: {0})", _Cd_CS);
		}


		/// <summary>
		/// Returns the DataContext that was used to retrieve this object. If it has been changed from an external DataContext, the new DataContext will be returned.
		/// </summary>
		public DC Context
		{
			get
			{
				// The first non-null result of GetDataContext is cached in context and returned on
				// every later access. While the lookup returns null, it is repeated on each
				// access.
				if (context == null)
					context = this.GetDataContext<CS, DC>();
				return context;
			}
		}
		/// <summary>
		/// Clone does not copy this field, so a clone looks up its own context.
		/// </summary>
		private DC context;


		#region User code


		/// <summary>
		/// IsPrimaryKey makes this the identity LINQ to SQL uses for its identity cache. The
		/// CheckExpr requires a non-empty code, which ValidateCheck_CK_CS_Cd_CS tests in memory.
		/// </summary>
		[Column(Storage="_Cd_CS", DbType="varchar(20) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Codice Cespite", Length=20, CheckName="CK_CS_Cd_CS", CheckExpr="([Cd_CS] <> '')")]
		public string Cd_CS
		{
			get
			{
				return this._Cd_CS ?? string.Empty;
			}

			set
			{
				// Null becomes empty and trailing spaces are removed before the comparison, so
				// "A01  " and "A01" count as the same value and raise no events. Unlike the other
				// codes, the stored result is never null.
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((this._Cd_CS != value))
				{
					this.SendPropertyChanging();
					this._Cd_CS = value;
					this.SendPropertyChanged("Cd_CS");
				}
			}
		}


		/// <summary>
		/// Excluded from JSON by JsonIgnore, so the JSON callbacks never touch it and a
		/// deserialized entity has null here.
		/// </summary>
		[Column(Storage="_Attributi", DbType="xml Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=-1)]
		[JsonIgnore]
		public XElement Attributi
		{
			get
			{
				return this._Attributi;
			}

			set
			{
				// XElement has no value equality operator, so this compares references. Assigning
				// a different element with the same content raises both events, while editing the
				// current element in place raises none.
				if ((this._Attributi != value))
				{
					this.SendPropertyChanging();
					this._Attributi = value;
					this.SendPropertyChanged("Attributi");
				}
			}
		}


		/// <summary>
		/// This is a nullable link to CACda. CK_CS_CACda accepts a value here only while
		/// Cd_CAFormula is null.
		/// </summary>
		[Column(Storage="_Cd_CACda", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20, VEName="CACda", VEOtherKey="Cd_CACda")]
		public string Cd_CACda
		{
			get
			{
				return this._Cd_CACda;
			}

			set
			{
				// The value is normalized with NullSafeTrimEnd before the comparison, so only a
				// change that survives it raises events or reaches the guard below.
				value = value.NullSafeTrimEnd();
				if ((this._Cd_CACda != value))
				{
					// Once Ref_CACda has been loaded or assigned, a different code throws
					// ForeignKeyReferenceAlreadyHasValueException before any event fires. The link
					// then changes through Ref_CACda, whose setter writes this field itself. For
					// example, with Ref_CACda holding code X, assigning Y throws, while assigning
					// X again does nothing.
					if (this._Ref_CACda.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CACda = value;
					this.SendPropertyChanged("Cd_CACda");
				}
			}
		}


		/// <summary>
		/// Follows the same rules as Cd_CACda, guarded by _Ref_CAFormula. CK_CS_CACda fails once
		/// both this and Cd_CACda hold a value.
		/// </summary>
		[Column(Storage="_Cd_CAFormula", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20, VEName="CAFormula", VEOtherKey="Cd_CAFormula")]
		public string Cd_CAFormula
		{
			get
			{
				return this._Cd_CAFormula;
			}

			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._Cd_CAFormula != value))
				{
					if (this._Ref_CAFormula.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CAFormula = value;
					this.SendPropertyChanged("Cd_CAFormula");
				}
			}
		}


		/// <summary>
		/// Account codes are stored as given, with no trimming or null mapping in the setter. In a
		/// char(12) column the database pads shorter codes with spaces, so a value read back can
		/// differ from the one assigned. For example, "1010" returns with eight trailing spaces,
		/// and the two strings are not equal in C#.
		/// </summary>
		[Column(Storage="_Cd_CGConto_Anticipati", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Codice piano dei conti per ammortamenti anticipati", Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		public string Cd_CGConto_Anticipati
		{
			get
			{
				return this._Cd_CGConto_Anticipati;
			}

			set
			{
				// The guard and events match Cd_CACda: once Ref_CGConto_Anticipati is loaded or
				// assigned, only that reference can change this code.
				if ((this._Cd_CGConto_Anticipati != value))
				{
					if (this._Ref_CGConto_Anticipati.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_Anticipati = value;
					this.SendPropertyChanged("Cd_CGConto_Anticipati");
				}
			}
		}


		/// <summary>
		/// Handled like the other account codes, untrimmed and guarded here by
		/// _Ref_CGConto_CostoAnticipati.
		/// </summary>
		[Column(Storage="_Cd_CGConto_CostoAnticipati", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Codice piano dei conti per costo (ammortamenti anticipati)", Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		public string Cd_CGConto_CostoAnticipati
		{
			get
			{
				return this._Cd_CGConto_CostoAnticipati;
			}

			set
			{
				if ((this._Cd_CGConto_CostoAnticipati != value))
				{
					if (this._Ref_CGConto_CostoAnticipati.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_CostoAnticipati = value;
					this.SendPropertyChanged("Cd_CGConto_CostoAnticipati");
				}
			}
		}


		/// <summary>
		/// Guarded by _Ref_CGConto_CostoIndeducibile; Ref_CGConto_CostoIndeducibile writes this
		/// field when it is assigned.
		/// </summary>
		[Column(Storage="_Cd_CGConto_CostoIndeducibile", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Codice piano dei conti per la parte non deducibile dell'ammortamento", Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		public string Cd_CGConto_CostoIndeducibile
		{
			get
			{
				return this._Cd_CGConto_CostoIndeducibile;
			}

			set
			{
				if ((this._Cd_CGConto_CostoIndeducibile != value))
				{
					if (this._Ref_CGConto_CostoIndeducibile.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_CostoIndeducibile = value;
					this.SendPropertyChanged("Cd_CGConto_CostoIndeducibile");
				}
			}
		}


		/// <summary>
		/// Guarded by _Ref_CGConto_CostoOrdinari; Ref_CGConto_CostoOrdinari writes this field when
		/// it is assigned.
		/// </summary>
		[Column(Storage="_Cd_CGConto_CostoOrdinari", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Codice piano dei conti per costo (ammortamenti ordinari)", Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		public string Cd_CGConto_CostoOrdinari
		{
			get
			{
				return this._Cd_CGConto_CostoOrdinari;
			}

			set
			{
				if ((this._Cd_CGConto_CostoOrdinari != value))
				{
					if (this._Ref_CGConto_CostoOrdinari.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_CostoOrdinari = value;
					this.SendPropertyChanged("Cd_CGConto_CostoOrdinari");
				}
			}
		}


		/// <summary>
		/// Guarded by _Ref_CGConto_Immobilizzazioni; Ref_CGConto_Immobilizzazioni writes this field
		/// when it is assigned.
		/// </summary>
		[Column(Storage="_Cd_CGConto_Immobilizzazioni", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Codice piano dei conti immobilizzazioni", Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		public string Cd_CGConto_Immobilizzazioni
		{
			get
			{
				return this._Cd_CGConto_Immobilizzazioni;
			}

			set
			{
				if ((this._Cd_CGConto_Immobilizzazioni != value))
				{
					if (this._Ref_CGConto_Immobilizzazioni.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_Immobilizzazioni = value;
					this.SendPropertyChanged("Cd_CGConto_Immobilizzazioni");
				}
			}
		}


		/// <summary>
		/// Guarded by _Ref_CGConto_MinusValenza; Ref_CGConto_MinusValenza writes this field when it
		/// is assigned.
		/// </summary>
		[Column(Storage="_Cd_CGConto_MinusValenza", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Codice piano dei conti per la MinusValenza", Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		public string Cd_CGConto_MinusValenza
		{
			get
			{
				return this._Cd_CGConto_MinusValenza;
			}

			set
			{
				if ((this._Cd_CGConto_MinusValenza != value))
				{
					if (this._Ref_CGConto_MinusValenza.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_MinusValenza = value;
					this.SendPropertyChanged("Cd_CGConto_MinusValenza");
				}
			}
		}


		/// <summary>
		/// Guarded by _Ref_CGConto_Ordinari; Ref_CGConto_Ordinari writes this field when it is
		/// assigned.
		/// </summary>
		[Column(Storage="_Cd_CGConto_Ordinari", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Codice piano dei conti per ammortamenti ordinari", Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		public string Cd_CGConto_Ordinari
		{
			get
			{
				return this._Cd_CGConto_Ordinari;
			}

			set
			{
				if ((this._Cd_CGConto_Ordinari != value))
				{
					if (this._Ref_CGConto_Ordinari.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_Ordinari = value;
					this.SendPropertyChanged("Cd_CGConto_Ordinari");
				}
			}
		}


		/// <summary>
		/// Guarded by _Ref_CGConto_PlusValenza; Ref_CGConto_PlusValenza writes this field when it
		/// is assigned.
		/// </summary>
		[Column(Storage="_Cd_CGConto_PlusValenza", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Codice piano dei conti per la PlusValenza", Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		public string Cd_CGConto_PlusValenza
		{
			get
			{
				return this._Cd_CGConto_PlusValenza;
			}

			set
			{
				if ((this._Cd_CGConto_PlusValenza != value))
				{
					if (this._Ref_CGConto_PlusValenza.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_PlusValenza = value;
					this.SendPropertyChanged("Cd_CGConto_PlusValenza");
				}
			}
		}


		/// <summary>
		/// Guarded by _Ref_CGConto_RiservaAnticipato; Ref_CGConto_RiservaAnticipato writes this
		/// field when it is assigned.
		/// </summary>
		[Column(Storage="_Cd_CGConto_RiservaAnticipato", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Codice piano dei conti per la Riserva per ammortamento anticipato", Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		public string Cd_CGConto_RiservaAnticipato
		{
			get
			{
				return this._Cd_CGConto_RiservaAnticipato;
			}

			set
			{
				if ((this._Cd_CGConto_RiservaAnticipato != value))
				{
					if (this._Ref_CGConto_RiservaAnticipato.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_RiservaAnticipato = value;
					this.SendPropertyChanged("Cd_CGConto_RiservaAnticipato");
				}
			}
		}


		/// <summary>
		/// Trimmed like Cd_CACda and guarded by _Ref_CSGruppo. When Ref_CSGruppo is assigned, it
		/// adds this entity to the group's Set_CS and writes this field.
		/// </summary>
		[Column(Storage="_Cd_CSGruppo", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20, VEName="CSGruppo", VEOtherKey="Cd_CSGruppo")]
		public string Cd_CSGruppo
		{
			get
			{
				return this._Cd_CSGruppo;
			}

			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._Cd_CSGruppo != value))
				{
					if (this._Ref_CSGruppo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CSGruppo = value;
					this.SendPropertyChanged("Cd_CSGruppo");
				}
			}
		}


		/// <summary>
		/// Trimmed like Cd_CACda and guarded by _Ref_CSUbicazione. When Ref_CSUbicazione is
		/// assigned, it adds this entity to the location's Set_CS and writes this field.
		/// </summary>
		[Column(Storage="_Cd_CSUbicazione", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20, VEName="CSUbicazione", VEOtherKey="Cd_CSUbicazione")]
		public string Cd_CSUbicazione
		{
			get
			{
				return this._Cd_CSUbicazione;
			}

			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._Cd_CSUbicazione != value))
				{
					if (this._Ref_CSUbicazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CSUbicazione = value;
					this.SendPropertyChanged("Cd_CSUbicazione");
				}
			}
		}


		/// <summary>
		/// Nullable comparison: null to null is no change, while null to a date, or a date back to
		/// null, is a change. A smalldatetime column keeps time only to the minute, so seconds
		/// assigned here do not survive a save and reload.
		/// </summary>
		[Column(Storage="_DataInizioAmmortamento", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Data Inizio decorrenza Ammortamento (di norma risulta essere quella di inizio utilizzo)", Length=4, Precision=16)]
		public DateTime? DataInizioAmmortamento
		{
			get
			{
				return this._DataInizioAmmortamento;
			}

			set
			{
				if ((this._DataInizioAmmortamento != value))
				{
					this.SendPropertyChanging();
					this._DataInizioAmmortamento = value;
					this.SendPropertyChanged("DataInizioAmmortamento");
				}
			}
		}


		/// <summary>
		/// A Not Null column of up to 50 characters. Getter and setter both fall back to
		/// "&lt;Descrizione Mancante&gt;", so null never reaches the field through the property.
		/// </summary>
		[Column(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Decsrizione del cespite", Length=50, DefaultTS="\"<Descrizione Mancante>\"")]
		public string Descrizione
		{
			get
			{
				return this._Descrizione ?? "<Descrizione Mancante>";
			}

			set
			{
				// For example, null becomes "<Descrizione Mancante>", and "Desk  " becomes "Desk"
				// before the comparison.
				value = value ?? "<Descrizione Mancante>";
				value = value.TrimEnd();
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}


		/// <summary>
		/// Six decimal places, unlike the two of the S_ amounts and the four of the Percentuale
		/// columns.
		/// </summary>
		[Column(Storage="_ImportoMassimoDetraibile", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Importo Massimo detraibile", Length=9, Precision=18, Scale=6, DefaultTS="0")]
		public decimal ImportoMassimoDetraibile
		{
			get
			{
				return this._ImportoMassimoDetraibile;
			}

			set
			{
				if ((this._ImportoMassimoDetraibile != value))
				{
					this.SendPropertyChanging();
					this._ImportoMassimoDetraibile = value;
					this.SendPropertyChanged("ImportoMassimoDetraibile");
				}
			}
		}


		/// <summary>
		/// A nullable text field: trimmed through NullSafeTrimEnd, and mapped from empty to null by
		/// OnJsonDeserialized.
		/// </summary>
		[Column(Storage="_Matricola", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Matricola del cespite", Length=20)]
		public string Matricola
		{
			get
			{
				return this._Matricola;
			}

			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._Matricola != value))
				{
					this.SendPropertyChanging();
					this._Matricola = value;
					this.SendPropertyChanged("Matricola");
				}
			}
		}


		/// <summary>
		/// Unlike the other text setters, there is no trimming: null becomes "1", and any other
		/// string is stored as given. The column check allows only 1, 2 or 3, which
		/// ValidateCheck_CK_CS_Metodo tests in memory.
		/// </summary>
		[Column(Storage="_Metodo", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, DefaultTS="\"1\"", CheckName="CK_CS_Metodo", CheckExpr="([Metodo]='3' OR [Metodo]='2' OR [Metodo]='1')")]
		public string Metodo
		{
			get
			{
				return this._Metodo ?? "1";
			}

			set
			{
				value = value ?? "1";
				if ((this._Metodo != value))
				{
					this.SendPropertyChanging();
					this._Metodo = value;
					this.SendPropertyChanged("Metodo");
				}
			}
		}


		[Column(Storage="_Note_CS", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Note Cespite", Length=16)]
		public string Note_CS
		{
			get
			{
				return this._Note_CS;
			}

			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._Note_CS != value))
				{
					this.SendPropertyChanging();
					this._Note_CS = value;
					this.SendPropertyChanged("Note_CS");
				}
			}
		}


		/// <summary>
		/// Uses the same reference comparison as Attributi. Unlike Attributi it is serialized, and
		/// OnJsonSerializing fills a null value with an empty rows element.
		/// </summary>
		[Column(Storage="_NoteXML", DbType="xml Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=-1)]
		public XElement NoteXML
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
		/// The database keeps two decimal places, so a value like 12.345 assigned here does not
		/// come back unchanged after a save and reload. The setter itself keeps whatever decimal it
		/// gets.
		/// </summary>
		[Column(Storage="_Perc_Ant", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal Perc_Ant
		{
			get
			{
				return this._Perc_Ant;
			}

			set
			{
				if ((this._Perc_Ant != value))
				{
					this.SendPropertyChanging();
					this._Perc_Ant = value;
					this.SendPropertyChanged("Perc_Ant");
				}
			}
		}


		[Column(Storage="_Perc_Civ", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal Perc_Civ
		{
			get
			{
				return this._Perc_Civ;
			}

			set
			{
				if ((this._Perc_Civ != value))
				{
					this.SendPropertyChanging();
					this._Perc_Civ = value;
					this.SendPropertyChanged("Perc_Civ");
				}
			}
		}


		[Column(Storage="_Perc_Fis", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal Perc_Fis
		{
			get
			{
				return this._Perc_Fis;
			}

			set
			{
				if ((this._Perc_Fis != value))
				{
					this.SendPropertyChanging();
					this._Perc_Fis = value;
					this.SendPropertyChanged("Perc_Fis");
				}
			}
		}


		[Column(Storage="_Perc_Ind", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal Perc_Ind
		{
			get
			{
				return this._Perc_Ind;
			}

			set
			{
				if ((this._Perc_Ind != value))
				{
					this.SendPropertyChanging();
					this._Perc_Ind = value;
					this.SendPropertyChanged("Perc_Ind");
				}
			}
		}


		/// <summary>
		/// The database keeps four decimal places: 33.3333 survives a reload, but 33.33333 does
		/// not.
		/// </summary>
		[Column(Storage="_PercentualeAnticipato", DbType="numeric(18,4) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=4, DefaultTS="0")]
		public decimal PercentualeAnticipato
		{
			get
			{
				return this._PercentualeAnticipato;
			}

			set
			{
				if ((this._PercentualeAnticipato != value))
				{
					this.SendPropertyChanging();
					this._PercentualeAnticipato = value;
					this.SendPropertyChanged("PercentualeAnticipato");
				}
			}
		}


		[Column(Storage="_PercentualeIndetraibilita", DbType="numeric(18,4) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=4, DefaultTS="0")]
		public decimal PercentualeIndetraibilita
		{
			get
			{
				return this._PercentualeIndetraibilita;
			}

			set
			{
				if ((this._PercentualeIndetraibilita != value))
				{
					this.SendPropertyChanging();
					this._PercentualeIndetraibilita = value;
					this.SendPropertyChanged("PercentualeIndetraibilita");
				}
			}
		}


		[Column(Storage="_PercentualeOrdinario", DbType="numeric(18,4) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=4, DefaultTS="0")]
		public decimal PercentualeOrdinario
		{
			get
			{
				return this._PercentualeOrdinario;
			}

			set
			{
				if ((this._PercentualeOrdinario != value))
				{
					this.SendPropertyChanging();
					this._PercentualeOrdinario = value;
					this.SendPropertyChanged("PercentualeOrdinario");
				}
			}
		}


		[Column(Storage="_PercentualeRidotto", DbType="numeric(18,4) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=4, DefaultTS="0")]
		public decimal PercentualeRidotto
		{
			get
			{
				return this._PercentualeRidotto;
			}

			set
			{
				if ((this._PercentualeRidotto != value))
				{
					this.SendPropertyChanging();
					this._PercentualeRidotto = value;
					this.SendPropertyChanged("PercentualeRidotto");
				}
			}
		}


		/// <summary>
		/// An amount column with two decimal places and a Not Null constraint. The constructor
		/// starts it at zero, as it does for every S_ amount.
		/// </summary>
		[Column(Storage="_S_Acquisizione", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal S_Acquisizione
		{
			get
			{
				return this._S_Acquisizione;
			}

			set
			{
				if ((this._S_Acquisizione != value))
				{
					this.SendPropertyChanging();
					this._S_Acquisizione = value;
					this.SendPropertyChanged("S_Acquisizione");
				}
			}
		}


		[Column(Storage="_S_Amm_Civ", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal S_Amm_Civ
		{
			get
			{
				return this._S_Amm_Civ;
			}

			set
			{
				if ((this._S_Amm_Civ != value))
				{
					this.SendPropertyChanging();
					this._S_Amm_Civ = value;
					this.SendPropertyChanged("S_Amm_Civ");
				}
			}
		}


		[Column(Storage="_S_Amm_Fis", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal S_Amm_Fis
		{
			get
			{
				return this._S_Amm_Fis;
			}

			set
			{
				if ((this._S_Amm_Fis != value))
				{
					this.SendPropertyChanging();
					this._S_Amm_Fis = value;
					this.SendPropertyChanged("S_Amm_Fis");
				}
			}
		}


		[Column(Storage="_S_Amm_Ind", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal S_Amm_Ind
		{
			get
			{
				return this._S_Amm_Ind;
			}

			set
			{
				if ((this._S_Amm_Ind != value))
				{
					this.SendPropertyChanging();
					this._S_Amm_Ind = value;
					this.SendPropertyChanged("S_Amm_Ind");
				}
			}
		}


		/// <summary>
		/// byte matches tinyint, so the value ranges from 0 to 255.
		/// </summary>
		[Column(Storage="_S_Anni", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=3, DefaultTS="0")]
		public byte S_Anni
		{
			get
			{
				return this._S_Anni;
			}

			set
			{
				if ((this._S_Anni != value))
				{
					this.SendPropertyChanging();
					this._S_Anni = value;
					this.SendPropertyChanged("S_Anni");
				}
			}
		}


		[Column(Storage="_S_Anticipato", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal S_Anticipato
		{
			get
			{
				return this._S_Anticipato;
			}

			set
			{
				if ((this._S_Anticipato != value))
				{
					this.SendPropertyChanging();
					this._S_Anticipato = value;
					this.SendPropertyChanged("S_Anticipato");
				}
			}
		}


		/// <summary>
		/// Like DataInizioAmmortamento, nullable, and carried through JSON as MinValue when null.
		/// </summary>
		[Column(Storage="_S_DataRif_A", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=16)]
		public DateTime? S_DataRif_A
		{
			get
			{
				return this._S_DataRif_A;
			}

			set
			{
				if ((this._S_DataRif_A != value))
				{
					this.SendPropertyChanging();
					this._S_DataRif_A = value;
					this.SendPropertyChanged("S_DataRif_A");
				}
			}
		}


		[Column(Storage="_S_DataRif_V", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=16)]
		public DateTime? S_DataRif_V
		{
			get
			{
				return this._S_DataRif_V;
			}

			set
			{
				if ((this._S_DataRif_V != value))
				{
					this.SendPropertyChanging();
					this._S_DataRif_V = value;
					this.SendPropertyChanged("S_DataRif_V");
				}
			}
		}


		[Column(Storage="_S_Dismissione", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal S_Dismissione
		{
			get
			{
				return this._S_Dismissione;
			}

			set
			{
				if ((this._S_Dismissione != value))
				{
					this.SendPropertyChanging();
					this._S_Dismissione = value;
					this.SendPropertyChanged("S_Dismissione");
				}
			}
		}


		[Column(Storage="_S_NonAmmort", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal S_NonAmmort
		{
			get
			{
				return this._S_NonAmmort;
			}

			set
			{
				if ((this._S_NonAmmort != value))
				{
					this.SendPropertyChanging();
					this._S_NonAmmort = value;
					this.SendPropertyChanged("S_NonAmmort");
				}
			}
		}


		/// <summary>
		/// Up to 20 characters, trimmed by NullSafeTrimEnd and turned from empty to null after JSON
		/// input, like S_NumRif_A and S_NumRif_V.
		/// </summary>
		[Column(Storage="_S_NumProt", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20)]
		public string S_NumProt
		{
			get
			{
				return this._S_NumProt;
			}

			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._S_NumProt != value))
				{
					this.SendPropertyChanging();
					this._S_NumProt = value;
					this.SendPropertyChanged("S_NumProt");
				}
			}
		}


		[Column(Storage="_S_NumRif_A", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20)]
		public string S_NumRif_A
		{
			get
			{
				return this._S_NumRif_A;
			}

			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._S_NumRif_A != value))
				{
					this.SendPropertyChanging();
					this._S_NumRif_A = value;
					this.SendPropertyChanged("S_NumRif_A");
				}
			}
		}


		[Column(Storage="_S_NumRif_V", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20)]
		public string S_NumRif_V
		{
			get
			{
				return this._S_NumRif_V;
			}

			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._S_NumRif_V != value))
				{
					this.SendPropertyChanging();
					this._S_NumRif_V = value;
					this.SendPropertyChanged("S_NumRif_V");
				}
			}
		}


		[Column(Storage="_S_Ordinario", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal S_Ordinario
		{
			get
			{
				return this._S_Ordinario;
			}

			set
			{
				if ((this._S_Ordinario != value))
				{
					this.SendPropertyChanging();
					this._S_Ordinario = value;
					this.SendPropertyChanged("S_Ordinario");
				}
			}
		}


		[Column(Storage="_S_PMValenza", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal S_PMValenza
		{
			get
			{
				return this._S_PMValenza;
			}

			set
			{
				if ((this._S_PMValenza != value))
				{
					this.SendPropertyChanging();
					this._S_PMValenza = value;
					this.SendPropertyChanged("S_PMValenza");
				}
			}
		}


		[Column(Storage="_S_PMValenza_F", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal S_PMValenza_F
		{
			get
			{
				return this._S_PMValenza_F;
			}

			set
			{
				if ((this._S_PMValenza_F != value))
				{
					this.SendPropertyChanging();
					this._S_PMValenza_F = value;
					this.SendPropertyChanged("S_PMValenza_F");
				}
			}
		}


		[Column(Storage="_S_Rettifica", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal S_Rettifica
		{
			get
			{
				return this._S_Rettifica;
			}

			set
			{
				if ((this._S_Rettifica != value))
				{
					this.SendPropertyChanging();
					this._S_Rettifica = value;
					this.SendPropertyChanged("S_Rettifica");
				}
			}
		}


		[Column(Storage="_S_Ridotto", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal S_Ridotto
		{
			get
			{
				return this._S_Ridotto;
			}

			set
			{
				if ((this._S_Ridotto != value))
				{
					this.SendPropertyChanging();
					this._S_Ridotto = value;
					this.SendPropertyChanged("S_Ridotto");
				}
			}
		}


		[Column(Storage="_S_Spese", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal S_Spese
		{
			get
			{
				return this._S_Spese;
			}

			set
			{
				if ((this._S_Spese != value))
				{
					this.SendPropertyChanging();
					this._S_Spese = value;
					this.SendPropertyChanged("S_Spese");
				}
			}
		}


		[Column(Storage="_S_Valutazione", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal S_Valutazione
		{
			get
			{
				return this._S_Valutazione;
			}

			set
			{
				if ((this._S_Valutazione != value))
				{
					this.SendPropertyChanging();
					this._S_Valutazione = value;
					this.SendPropertyChanged("S_Valutazione");
				}
			}
		}


		/// <summary>
		/// A bit column; the constructor sets false, matching its DefaultTS.
		/// </summary>
		[Column(Storage="_S_Ven_Def", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		public bool S_Ven_Def
		{
			get
			{
				return this._S_Ven_Def;
			}

			set
			{
				if ((this._S_Ven_Def != value))
				{
					this.SendPropertyChanging();
					this._S_Ven_Def = value;
					this.SendPropertyChanged("S_Ven_Def");
				}
			}
		}


		[Column(Storage="_S_Ven_Val", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal S_Ven_Val
		{
			get
			{
				return this._S_Ven_Val;
			}

			set
			{
				if ((this._S_Ven_Val != value))
				{
					this.SendPropertyChanging();
					this._S_Ven_Val = value;
					this.SendPropertyChanged("S_Ven_Val");
				}
			}
		}


		/// <summary>
		/// Has no DefaultTS. The constructor does not set it, so it starts false by language
		/// default.
		/// </summary>
		[Column(Storage="_SoggettoAManutenzione", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Il cespite è soggetto a manutenzione ?", Length=1, Precision=1)]
		public bool SoggettoAManutenzione
		{
			get
			{
				return this._SoggettoAManutenzione;
			}

			set
			{
				if ((this._SoggettoAManutenzione != value))
				{
					this.SendPropertyChanging();
					this._SoggettoAManutenzione = value;
					this.SendPropertyChanged("SoggettoAManutenzione");
				}
			}
		}


		/// <summary>
		/// The key of the CSTipoAmmortamento association, with no check method. Null becomes "1",
		/// and no trim is applied. The setter does not consult _Ref_CSTipoAmmortamento, so unlike
		/// the other foreign-key codes it never throws ForeignKeyReferenceAlreadyHasValueException.
		/// </summary>
		[Column(Storage="_TipoAmmortamento", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, DefaultTS="\"1\"")]
		public string TipoAmmortamento
		{
			get
			{
				return this._TipoAmmortamento ?? "1";
			}

			set
			{
				value = value ?? "1";
				if ((this._TipoAmmortamento != value))
				{
					this.SendPropertyChanging();
					this._TipoAmmortamento = value;
					this.SendPropertyChanged("TipoAmmortamento");
				}
			}
		}


		/// <summary>
		/// Null becomes "1". The column check allows only 1 or 2, tested by
		/// ValidateCheck_CK_CS_TipoCespite. It is also the key of Ref_CSTipoCespite, which this
		/// setter does not consult.
		/// </summary>
		[Column(Storage="_TipoCespite", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, DefaultTS="\"1\"", CheckName="CK_CS_TipoCespite", CheckExpr="([TipoCespite]='2' OR [TipoCespite]='1')")]
		public string TipoCespite
		{
			get
			{
				return this._TipoCespite ?? "1";
			}

			set
			{
				value = value ?? "1";
				if ((this._TipoCespite != value))
				{
					this.SendPropertyChanging();
					this._TipoCespite = value;
					this.SendPropertyChanged("TipoCespite");
				}
			}
		}


		/// <summary>
		/// Has no DefaultTS and is not set by the constructor, so it starts false by language
		/// default.
		/// </summary>
		[Column(Storage="_Usato", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Il cespite risulta Usato ?", Length=1, Precision=1)]
		public bool Usato
		{
			get
			{
				return this._Usato;
			}

			set
			{
				if ((this._Usato != value))
				{
					this.SendPropertyChanging();
					this._Usato = value;
					this.SendPropertyChanged("Usato");
				}
			}
		}


		/// <summary>
		/// IsVersion makes this the row version LINQ to SQL checks on update and delete. With
		/// IsDbGenerated and AutoSync Always, it is read back after each insert and update. The
		/// getter and setter turn null into a new 8-byte buffer, so the property never returns
		/// null.
		/// </summary>
		[Column(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
		[ColumnEx(Length=8)]
		public Binary Ts
		{
			get
			{
				return this._Ts ?? new System.Data.Linq.Binary(new byte[8]);
			}

			set
			{
				value = value ?? new System.Data.Linq.Binary(new byte[8]);
				if ((this._Ts != value))
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}


		/// <summary>
		/// Riferimento 1:1<br/>
		/// Association FK_CS_CACda
		/// </summary>
		[Association(Name = "FK_CS_CACda", Storage = "_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey = true)]
		[ColumnRef(CanBeNull = true)]
		public CACda Ref_CACda
		{
			get
			{
				return this._Ref_CACda.Entity;
			}

			set
			{
				// Keeps three things in step: the EntityRef, this entity's membership in the
				// parent's Set_CS, and the Cd_CACda field.
				CACda previousValue = this._Ref_CACda.Entity;
				// The HasLoadedOrAssignedValue test lets the first assignment run even when the
				// value is unchanged. For example, on a new entity with Cd_CACda "X" and no
				// reference loaded, assigning null enters the block, marks the reference as
				// assigned and clears the code to null.
				if (((previousValue != value) 
							|| (this._Ref_CACda.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove, so if the parent's collection calls
						// back into this setter, it finds no change and returns.
						this._Ref_CACda.Entity = null;
						previousValue.Set_CS.Remove(this);
					}
					this._Ref_CACda.Entity = value;
					if ((value != null))
					{
						// The parent's Set_CS gets this entity, and then the code is copied from
						// the parent's key. The copy is written straight to the field because the
						// Cd_CACda setter would now throw on a different value, so no Cd_CACda
						// event fires.
						value.Set_CS.Add(this);
						this._Cd_CACda = value.Cd_CACda;
					}
					else
					{
						// default(string) is null, so clearing the reference also clears the code.
						this._Cd_CACda = default(string);
					}
					this.SendPropertyChanged("Ref_CACda");
				}
			}
		}


		/// <summary>
		/// Riferimento 1:1<br/>
		/// Association FK_CS_CAFormula
		/// </summary>
		[Association(Name = "FK_CS_CAFormula", Storage = "_Ref_CAFormula", ThisKey="Cd_CAFormula", OtherKey="Cd_CAFormula", IsForeignKey = true)]
		[ColumnRef(CanBeNull = true)]
		public CAFormula Ref_CAFormula
		{
			get
			{
				return this._Ref_CAFormula.Entity;
			}

			set
			{
				// Follows the same sequence as Ref_CACda, using the CAFormula parent's Set_CS and
				// the Cd_CAFormula field.
				CAFormula previousValue = this._Ref_CAFormula.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CAFormula.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CAFormula.Entity = null;
						previousValue.Set_CS.Remove(this);
					}
					this._Ref_CAFormula.Entity = value;
					if ((value != null))
					{
						value.Set_CS.Add(this);
						this._Cd_CAFormula = value.Cd_CAFormula;
					}
					else
					{
						this._Cd_CAFormula = default(string);
					}
					this.SendPropertyChanged("Ref_CAFormula");
				}
			}
		}


		/// <summary>
		/// Riferimento 1:1<br/>
		/// Association FK_CS_CGConto_Anticipati
		/// </summary>
		[Association(Name = "FK_CS_CGConto_Anticipati", Storage = "_Ref_CGConto_Anticipati", ThisKey="Cd_CGConto_Anticipati", OtherKey="Cd_CGConto", IsForeignKey = true)]
		[ColumnRef(CanBeNull = true)]
		public CGConto Ref_CGConto_Anticipati
		{
			get
			{
				return this._Ref_CGConto_Anticipati.Entity;
			}

			set
			{
				// Follows the same sequence for the account behind Cd_CGConto_Anticipati. Each of
				// the nine account references uses its own collection on CGConto, here
				// Set_CS_Anticipati, so one account can fill several roles without the collections
				// mixing.
				CGConto previousValue = this._Ref_CGConto_Anticipati.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_Anticipati.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto_Anticipati.Entity = null;
						previousValue.Set_CS_Anticipati.Remove(this);
					}
					this._Ref_CGConto_Anticipati.Entity = value;
					if ((value != null))
					{
						value.Set_CS_Anticipati.Add(this);
						this._Cd_CGConto_Anticipati = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Anticipati = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_Anticipati");
				}
			}
		}


		/// <summary>
		/// Riferimento 1:1<br/>
		/// Association FK_CS_CGConto_CostoAnticipati
		/// </summary>
		[Association(Name = "FK_CS_CGConto_CostoAnticipati", Storage = "_Ref_CGConto_CostoAnticipati", ThisKey="Cd_CGConto_CostoAnticipati", OtherKey="Cd_CGConto", IsForeignKey = true)]
		[ColumnRef(CanBeNull = true)]
		public CGConto Ref_CGConto_CostoAnticipati
		{
			get
			{
				return this._Ref_CGConto_CostoAnticipati.Entity;
			}

			set
			{
				// Uses Set_CS_CostoAnticipati on the account, and keeps Cd_CGConto_CostoAnticipati
				// equal to the account's Cd_CGConto.
				CGConto previousValue = this._Ref_CGConto_CostoAnticipati.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_CostoAnticipati.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto_CostoAnticipati.Entity = null;
						previousValue.Set_CS_CostoAnticipati.Remove(this);
					}
					this._Ref_CGConto_CostoAnticipati.Entity = value;
					if ((value != null))
					{
						value.Set_CS_CostoAnticipati.Add(this);
						this._Cd_CGConto_CostoAnticipati = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_CostoAnticipati = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_CostoAnticipati");
				}
			}
		}


		/// <summary>
		/// Riferimento 1:1<br/>
		/// Association FK_CS_CGConto_CostoIndeducibile
		/// </summary>
		[Association(Name = "FK_CS_CGConto_CostoIndeducibile", Storage = "_Ref_CGConto_CostoIndeducibile", ThisKey="Cd_CGConto_CostoIndeducibile", OtherKey="Cd_CGConto", IsForeignKey = true)]
		[ColumnRef(CanBeNull = true)]
		public CGConto Ref_CGConto_CostoIndeducibile
		{
			get
			{
				return this._Ref_CGConto_CostoIndeducibile.Entity;
			}

			set
			{
				// Uses Set_CS_CostoIndeducibile on the account, and keeps
				// Cd_CGConto_CostoIndeducibile equal to the account's Cd_CGConto.
				CGConto previousValue = this._Ref_CGConto_CostoIndeducibile.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_CostoIndeducibile.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto_CostoIndeducibile.Entity = null;
						previousValue.Set_CS_CostoIndeducibile.Remove(this);
					}
					this._Ref_CGConto_CostoIndeducibile.Entity = value;
					if ((value != null))
					{
						value.Set_CS_CostoIndeducibile.Add(this);
						this._Cd_CGConto_CostoIndeducibile = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_CostoIndeducibile = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_CostoIndeducibile");
				}
			}
		}


		/// <summary>
		/// Riferimento 1:1<br/>
		/// Association FK_CS_CGConto_CostoOrdinari
		/// </summary>
		[Association(Name = "FK_CS_CGConto_CostoOrdinari", Storage = "_Ref_CGConto_CostoOrdinari", ThisKey="Cd_CGConto_CostoOrdinari", OtherKey="Cd_CGConto", IsForeignKey = true)]
		[ColumnRef(CanBeNull = true)]
		public CGConto Ref_CGConto_CostoOrdinari
		{
			get
			{
				return this._Ref_CGConto_CostoOrdinari.Entity;
			}

			set
			{
				// Uses Set_CS_CostoOrdinari on the account, and keeps Cd_CGConto_CostoOrdinari
				// equal to the account's Cd_CGConto.
				CGConto previousValue = this._Ref_CGConto_CostoOrdinari.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_CostoOrdinari.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto_CostoOrdinari.Entity = null;
						previousValue.Set_CS_CostoOrdinari.Remove(this);
					}
					this._Ref_CGConto_CostoOrdinari.Entity = value;
					if ((value != null))
					{
						value.Set_CS_CostoOrdinari.Add(this);
						this._Cd_CGConto_CostoOrdinari = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_CostoOrdinari = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_CostoOrdinari");
				}
			}
		}


		/// <summary>
		/// Riferimento 1:1<br/>
		/// Association FK_CS_CGConto_Immobilizzazioni
		/// </summary>
		[Association(Name = "FK_CS_CGConto_Immobilizzazioni", Storage = "_Ref_CGConto_Immobilizzazioni", ThisKey="Cd_CGConto_Immobilizzazioni", OtherKey="Cd_CGConto", IsForeignKey = true)]
		[ColumnRef(CanBeNull = true)]
		public CGConto Ref_CGConto_Immobilizzazioni
		{
			get
			{
				return this._Ref_CGConto_Immobilizzazioni.Entity;
			}

			set
			{
				// Uses Set_CS_Immobilizzazioni on the account, and keeps
				// Cd_CGConto_Immobilizzazioni equal to the account's Cd_CGConto.
				CGConto previousValue = this._Ref_CGConto_Immobilizzazioni.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_Immobilizzazioni.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto_Immobilizzazioni.Entity = null;
						previousValue.Set_CS_Immobilizzazioni.Remove(this);
					}
					this._Ref_CGConto_Immobilizzazioni.Entity = value;
					if ((value != null))
					{
						value.Set_CS_Immobilizzazioni.Add(this);
						this._Cd_CGConto_Immobilizzazioni = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Immobilizzazioni = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_Immobilizzazioni");
				}
			}
		}


		/// <summary>
		/// Riferimento 1:1<br/>
		/// Association FK_CS_CGConto_MinusValenza
		/// </summary>
		[Association(Name = "FK_CS_CGConto_MinusValenza", Storage = "_Ref_CGConto_MinusValenza", ThisKey="Cd_CGConto_MinusValenza", OtherKey="Cd_CGConto", IsForeignKey = true)]
		[ColumnRef(CanBeNull = true)]
		public CGConto Ref_CGConto_MinusValenza
		{
			get
			{
				return this._Ref_CGConto_MinusValenza.Entity;
			}

			set
			{
				// Uses Set_CS_MinusValenza on the account, and keeps Cd_CGConto_MinusValenza equal
				// to the account's Cd_CGConto.
				CGConto previousValue = this._Ref_CGConto_MinusValenza.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_MinusValenza.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto_MinusValenza.Entity = null;
						previousValue.Set_CS_MinusValenza.Remove(this);
					}
					this._Ref_CGConto_MinusValenza.Entity = value;
					if ((value != null))
					{
						value.Set_CS_MinusValenza.Add(this);
						this._Cd_CGConto_MinusValenza = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_MinusValenza = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_MinusValenza");
				}
			}
		}


		/// <summary>
		/// Riferimento 1:1<br/>
		/// Association FK_CS_CGConto_Ordinari
		/// </summary>
		[Association(Name = "FK_CS_CGConto_Ordinari", Storage = "_Ref_CGConto_Ordinari", ThisKey="Cd_CGConto_Ordinari", OtherKey="Cd_CGConto", IsForeignKey = true)]
		[ColumnRef(CanBeNull = true)]
		public CGConto Ref_CGConto_Ordinari
		{
			get
			{
				return this._Ref_CGConto_Ordinari.Entity;
			}

			set
			{
				// Uses Set_CS_Ordinari on the account, and keeps Cd_CGConto_Ordinari equal to the
				// account's Cd_CGConto.
				CGConto previousValue = this._Ref_CGConto_Ordinari.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_Ordinari.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto_Ordinari.Entity = null;
						previousValue.Set_CS_Ordinari.Remove(this);
					}
					this._Ref_CGConto_Ordinari.Entity = value;
					if ((value != null))
					{
						value.Set_CS_Ordinari.Add(this);
						this._Cd_CGConto_Ordinari = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Ordinari = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_Ordinari");
				}
			}
		}


		/// <summary>
		/// Riferimento 1:1<br/>
		/// Association FK_CS_CGConto_PlusValenza
		/// </summary>
		[Association(Name = "FK_CS_CGConto_PlusValenza", Storage = "_Ref_CGConto_PlusValenza", ThisKey="Cd_CGConto_PlusValenza", OtherKey="Cd_CGConto", IsForeignKey = true)]
		[ColumnRef(CanBeNull = true)]
		public CGConto Ref_CGConto_PlusValenza
		{
			get
			{
				return this._Ref_CGConto_PlusValenza.Entity;
			}

			set
			{
				// Uses Set_CS_PlusValenza on the account, and keeps Cd_CGConto_PlusValenza equal
				// to the account's Cd_CGConto.
				CGConto previousValue = this._Ref_CGConto_PlusValenza.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_PlusValenza.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto_PlusValenza.Entity = null;
						previousValue.Set_CS_PlusValenza.Remove(this);
					}
					this._Ref_CGConto_PlusValenza.Entity = value;
					if ((value != null))
					{
						value.Set_CS_PlusValenza.Add(this);
						this._Cd_CGConto_PlusValenza = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_PlusValenza = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_PlusValenza");
				}
			}
		}


		/// <summary>
		/// Riferimento 1:1<br/>
		/// Association FK_CS_CGConto_RiservaAnticipato
		/// </summary>
		[Association(Name = "FK_CS_CGConto_RiservaAnticipato", Storage = "_Ref_CGConto_RiservaAnticipato", ThisKey="Cd_CGConto_RiservaAnticipato", OtherKey="Cd_CGConto", IsForeignKey = true)]
		[ColumnRef(CanBeNull = true)]
		public CGConto Ref_CGConto_RiservaAnticipato
		{
			get
			{
				return this._Ref_CGConto_RiservaAnticipato.Entity;
			}

			set
			{
				// Uses Set_CS_RiservaAnticipato on the account, and keeps
				// Cd_CGConto_RiservaAnticipato equal to the account's Cd_CGConto.
				CGConto previousValue = this._Ref_CGConto_RiservaAnticipato.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_RiservaAnticipato.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto_RiservaAnticipato.Entity = null;
						previousValue.Set_CS_RiservaAnticipato.Remove(this);
					}
					this._Ref_CGConto_RiservaAnticipato.Entity = value;
					if ((value != null))
					{
						value.Set_CS_RiservaAnticipato.Add(this);
						this._Cd_CGConto_RiservaAnticipato = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_RiservaAnticipato = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_RiservaAnticipato");
				}
			}
		}


		/// <summary>
		/// Riferimento 1:1<br/>
		/// Association FK_CS_CSGruppo
		/// </summary>
		[Association(Name = "FK_CS_CSGruppo", Storage = "_Ref_CSGruppo", ThisKey="Cd_CSGruppo", OtherKey="Cd_CSGruppo", IsForeignKey = true)]
		[ColumnRef(CanBeNull = true)]
		public CSGruppo Ref_CSGruppo
		{
			get
			{
				return this._Ref_CSGruppo.Entity;
			}

			set
			{
				// Follows the same sequence as Ref_CACda. The group's Set_CS gets this entity, and
				// Cd_CSGruppo takes the group's code as the parent holds it, without the trim the
				// Cd_CSGruppo setter would apply.
				CSGruppo previousValue = this._Ref_CSGruppo.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CSGruppo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CSGruppo.Entity = null;
						previousValue.Set_CS.Remove(this);
					}
					this._Ref_CSGruppo.Entity = value;
					if ((value != null))
					{
						value.Set_CS.Add(this);
						this._Cd_CSGruppo = value.Cd_CSGruppo;
					}
					else
					{
						this._Cd_CSGruppo = default(string);
					}
					this.SendPropertyChanged("Ref_CSGruppo");
				}
			}
		}


		/// <summary>
		/// Riferimento 1:1<br/>
		/// Association FK_CS_CSUbicazione
		/// </summary>
		[Association(Name = "FK_CS_CSUbicazione", Storage = "_Ref_CSUbicazione", ThisKey="Cd_CSUbicazione", OtherKey="Cd_CSUbicazione", IsForeignKey = true)]
		[ColumnRef(CanBeNull = true)]
		public CSUbicazione Ref_CSUbicazione
		{
			get
			{
				return this._Ref_CSUbicazione.Entity;
			}

			set
			{
				// Follows the same sequence as Ref_CSGruppo, with the location's Set_CS and its
				// Cd_CSUbicazione copied straight into the field.
				CSUbicazione previousValue = this._Ref_CSUbicazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CSUbicazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CSUbicazione.Entity = null;
						previousValue.Set_CS.Remove(this);
					}
					this._Ref_CSUbicazione.Entity = value;
					if ((value != null))
					{
						value.Set_CS.Add(this);
						this._Cd_CSUbicazione = value.Cd_CSUbicazione;
					}
					else
					{
						this._Cd_CSUbicazione = default(string);
					}
					this.SendPropertyChanged("Ref_CSUbicazione");
				}
			}
		}


		/// <summary>
		/// Riferimento 1:N<br/>
		/// Association FK_CGMovR_CS
		/// </summary>
		[Association(Name="FK_CGMovR_CS", Storage="_Set_CGMovR", ThisKey = "Cd_CS", OtherKey = "Cd_CS")]
		public EntitySet<CGMovR> Set_CGMovR
		{
			get
			{
				return this._Set_CGMovR;
			}

			set
			{
				// Assign clears the set and adds the given children, so the detach callback runs
				// for the old members and the attach callback for the new ones.
				this._Set_CGMovR.Assign(value);
			}
		}

		/// <summary>
		/// Raises PropertyChanging on this entity, then points the added child's Ref_CS here, so
		/// the child side follows the collection.
		/// </summary>
		private void attach_CGMovR(CGMovR entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CS = this;
		}

		/// <summary>
		/// Raises PropertyChanging, then clears the Ref_CS of the child leaving Set_CGMovR.
		/// </summary>
		private void detach_CGMovR(CGMovR entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CS = null;
		}


		/// <summary>
		/// Riferimento 1:N<br/>
		/// Association FK_CSMov_CS
		/// </summary>
		[Association(Name="FK_CSMov_CS", Storage="_Set_CSMov", ThisKey = "Cd_CS", OtherKey = "Cd_CS")]
		public EntitySet<CSMov> Set_CSMov
		{
			get
			{
				return this._Set_CSMov;
			}

			set
			{
				this._Set_CSMov.Assign(value);
			}
		}

		/// <summary>
		/// Does the same for Set_CSMov as attach_CGMovR does for Set_CGMovR.
		/// </summary>
		private void attach_CSMov(CSMov entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CS = this;
		}

		/// <summary>
		/// Clears Ref_CS on a CSMov leaving Set_CSMov, after raising PropertyChanging here.
		/// </summary>
		private void detach_CSMov(CSMov entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CS = null;
		}


		/// <summary>
		/// Riferimento 1:N<br/>
		/// Association FK_CSMovimento_CS
		/// </summary>
		[Association(Name="FK_CSMovimento_CS", Storage="_Set_CSMovimento", ThisKey = "Cd_CS", OtherKey = "Cd_CS")]
		public EntitySet<CSMovimento> Set_CSMovimento
		{
			get
			{
				return this._Set_CSMovimento;
			}

			set
			{
				this._Set_CSMovimento.Assign(value);
			}
		}

		/// <summary>
		/// Does the same for Set_CSMovimento as attach_CGMovR does for Set_CGMovR.
		/// </summary>
		private void attach_CSMovimento(CSMovimento entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CS = this;
		}

		/// <summary>
		/// Clears Ref_CS on a CSMovimento leaving Set_CSMovimento, after raising PropertyChanging
		/// here.
		/// </summary>
		private void detach_CSMovimento(CSMovimento entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CS = null;
		}


		#region Check Methods

		/// <summary>
		/// Runs every check without stopping at the first failure, so messages collects the name of
		/// each failing check. For example, an empty Cd_CS and Metodo "4" add CK_CS_Cd_CS and
		/// CK_CS_Metodo, and the method returns false.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			// With a null argument a local list is made, so failures still decide the result, but
			// the caller cannot read their names.
			messages = messages ?? new List<string>();
			bool ret = true;
			if (!ValidateCheck_CK_CS_CACda(messages)) ret = false;
			if (!ValidateCheck_CK_CS_Cd_CS(messages)) ret = false;
			if (!ValidateCheck_CK_CS_Metodo(messages)) ret = false;
			if (!ValidateCheck_CK_CS_TipoCespite(messages)) ret = false;
			return ret;
		}

		[CheckInfo(Name = "CK_CS_CACda", SourceTS = "!!{0}.Cd_CACda.trimEnd() || !!{0}.Cd_CAFormula.trimEnd()", Message = "", Columns = "Cd_CACda,Cd_CAFormula")]
		public bool ValidateCheck_CK_CS_CACda(List<string> messages)
		{
			// Passes when either code is null and fails only when both are set. Cd_CACda "X" with
			// Cd_CAFormula null passes; both set fails. messages must not be null when the check
			// fails, since Add is called on it.
			if (Cd_CACda == null || Cd_CAFormula == null) return true;
			messages.Add("CK_CS_CACda");
			return false;
		}

		[CheckInfo(Name = "CK_CS_Cd_CS", SourceTS = "!!{0}.Cd_CS.trimEnd()", Message = "", Columns = "Cd_CS")]
		public bool ValidateCheck_CK_CS_Cd_CS(List<string> messages)
		{
			// The getter turns null into empty, so TrimEnd always has a string to work on. A code
			// made only of spaces fails too.
			if (Cd_CS.TrimEnd() != string.Empty) return true;
			messages.Add("CK_CS_Cd_CS");
			return false;
		}

		[CheckInfo(Name = "CK_CS_Metodo", SourceTS = "({0}.Metodo.trimEnd() === \"3\" || {0}.Metodo.trimEnd() === \"2\" || {0}.Metodo.trimEnd() === \"1\")", Message = "", Columns = "Metodo")]
		public bool ValidateCheck_CK_CS_Metodo(List<string> messages)
		{
			// NnIn decides whether Metodo is among "3", "2" and "1". A failing value adds
			// CK_CS_Metodo to messages, which must then be non-null.
			if (Metodo.NnIn("3", "2", "1")) return true;
			messages.Add("CK_CS_Metodo");
			return false;
		}

		[CheckInfo(Name = "CK_CS_TipoCespite", SourceTS = "({0}.TipoCespite.trimEnd() === \"2\" || {0}.TipoCespite.trimEnd() === \"1\")", Message = "", Columns = "TipoCespite")]
		public bool ValidateCheck_CK_CS_TipoCespite(List<string> messages)
		{
			// Follows the same pattern with the values "2" and "1"; on failure CK_CS_TipoCespite
			// is added to messages.
			if (TipoCespite.NnIn("2", "1")) return true;
			messages.Add("CK_CS_TipoCespite");
			return false;
		}
		#endregion
		#endregion
	}
}
