/*
 * Represents one document header row and supplies its defaults, JSON hooks, context attachment,
 * primary-key lookups and C# copies of the table's check constraints. The constructor seeds column
 * fields and creates the child collections with their attach and detach callbacks. Around JSON
 * output the serialization hooks replace nulls with empty strings or default dates, then put the
 * dates back to null; on input they turn empty strings and default dates into null again.
 * AttachToContext pushes the header, and for an insert its whole child graph, into a DC context.
 * The FindByPK overloads all narrow to a single Id_DOTes, and ValidateChecks_All runs every
 * constraint check and collects the names of the ones that fail.
 */
namespace Tornenix.Sme.QDM.ADB
{
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq;
	using Tornenix.Linq.Dynamic;
	using Newtonsoft.Json;
	using System.Xml.Linq;
	using System.Runtime.Serialization;
	using Tornenix.Sme.Core.Extensions;
	using Tornenix.Sme.Core.DataModels;



	#region Rules Table: 'dbo.DOTEs'


	/// <summary>
	/// Entity DOTes.
	/// Linq Entity 'DOTes':
	/// Testata dei documenti (ddt, fatture, bolle, ordini, proforme, preventivi, estratti conto montaggi).
	/// </summary>
	public partial class DOTes
	{
		/// <summary>
		/// A single shared instance with an empty property name is sent with every PropertyChanging
		/// event, so raising it allocates nothing. Listeners learn that something is about to
		/// change, but not which property.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Caches the resolved context. It stays null until Context is first read.
		/// </summary>
		private DC context;

		/// <summary>
		/// Change tracker of the entity.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<DOTes> _ChangeTracker { get; set; }

		/// <summary>
		/// DataContext of the entity.
		/// </summary>
		public DC Context
		{
			// The first read resolves the context through ExtMth_Entity.GetDataContext and stores
			// it. If that call returns null, nothing is cached and the lookup runs again on the
			// next read.
			get { return context ?? (context = ExtMth_Entity.GetDataContext<DOTes, DC>(this)); }
		}

		/// <summary>
		/// Raised through SendPropertyChanging before every real field change in the column
		/// setters, the reference setters and the attach and detach callbacks.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// Without subscribers the event is skipped, so an entity outside any context pays only
			// this null test on each change.
			if (this.PropertyChanging != null)
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				// Unlike PropertyChanging, this event carries the name of the property that
				// changed, and a new args object is built for each raise.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Constructor with default values.
		/// </summary>
		public DOTes()
		{
			// Each instance gets its own tracker. AttachToContext reads its ChangeAction to decide
			// whether to cascade into the children.
			_ChangeTracker = new ChangeTracker<DOTes>();
			_AbbuonoV = 0m;
			_AccontoFissoV = 0m;
			_AccontoPerc = 0m;
			_AccontoV = 0m;
			// Cambio starts at 1 so that a new header already passes CK_DOTes_Cambio, which
			// requires a value strictly greater than zero.
			_Cambio = 1m;
			_Cd_AbiCab = String.Empty;
			_Cd_CF = String.Empty;
			_Cd_CF_Fatt_R = String.Empty;
			_Cd_DO = String.Empty;
			_CGCorrispondenzaIvaMerce = false;
			_CliFor = "C";
			_Colli = 0;
			_Contabile = false;
			// Captures the local date and time at construction. Clone relies on the initializer
			// copying _DataDoc afterwards, so a copy keeps the source date and not its own
			// construction time.
			_DataDoc = DateTime.Now;
			_Decimali = 2;
			_DecimaliPrzUn = 2;
			// Int32.MaxValue is the same value as the DefaultTS of the column, 0x7FFFFFFF.
			_DOBitMask = Int32.MaxValue;
			_Esecutivo = true;
			_ImportiIvati = false;
			_IvaSospesa = false;
			_MagAFlag = false;
			_MagPFlag = false;
			_Modificabile = true;
			_PesoLordo = 0m;
			_PesoNetto = 0m;
			_Prelevabile = true;
			// The starting value matches the DefaultTS of Reserved_1. The setter and the JSON
			// hooks later pass it through NullSafeTrimEnd.
			_Reserved_1 = "0000000000";
			_RigheMerce = 0;
			_RigheMerceEvadibili = 0;
			_RigheSpesa = 0;
			_RigheSpesaEvadibili = 0;
			_ScontoCassa = String.Empty;
			_TipoDocumento = "G";
			_TipoFattura = 0;
			_VolumeTotale = 0m;
			// Each collection is created with callbacks that run when an item is added or removed,
			// so the child's back-reference follows membership. This constructor is the only place
			// these fields are assigned.
			_Set_CGMovT = new EntitySet<CGMovT>(attach_CGMovT, detach_CGMovT);
			_Set_CGMovT_NumProt = new EntitySet<CGMovT_NumProt>(attach_CGMovT_NumProt, detach_CGMovT_NumProt);
			_Set_DOIva = new EntitySet<DOIva>(attach_DOIva, detach_DOIva);
			_Set_DORig = new EntitySet<DORig>(attach_DORig, detach_DORig);
			_Set_DORigSpesa = new EntitySet<DORigSpesa>(attach_DORigSpesa, detach_DORigSpesa);
			_Set_Intra = new EntitySet<Intra>(attach_Intra, detach_Intra);
			_Set_PRBLAttivita_Ddl = new EntitySet<PRBLAttivita>(attach_PRBLAttivita_Ddl, detach_PRBLAttivita_Ddl);
			_Set_PRTRAttivita_Ddt = new EntitySet<PRTRAttivita>(attach_PRTRAttivita_Ddt, detach_PRTRAttivita_Ddt);
			_Set_PRVRAttivita_Ddr = new EntitySet<PRVRAttivita>(attach_PRVRAttivita_Ddr, detach_PRVRAttivita_Ddr);
			_Set_SC = new EntitySet<SC>(attach_SC, detach_SC);
			_Set_SCPrevista = new EntitySet<SCPrevista>(attach_SCPrevista, detach_SCPrevista);
			_Set_VBSconT = new EntitySet<VBSconT>(attach_VBSconT, detach_VBSconT);
		}

		/// <summary>
		/// Normalizes the values before the serialization.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			// Runs before JSON output. Fields are rewritten in place and bypass the setters, so no
			// change events fire and this instance keeps the substituted values afterwards, but
			// for the dates, which OnJsonSerialized turns back to null.
			_BicCode = _BicCode ?? String.Empty;
			// Cd_AbiCab and the other varchar-like fields go through NullSafeTrimEnd before the
			// empty-string fallback. The rest only get the fallback.
			_Cd_AbiCab = _Cd_AbiCab.NullSafeTrimEnd() ?? String.Empty;
			_Cd_Agente_1 = _Cd_Agente_1 ?? String.Empty;
			_Cd_Agente_2 = _Cd_Agente_2 ?? String.Empty;
			_Cd_Aliquota_E = _Cd_Aliquota_E ?? String.Empty;
			_Cd_CF_Fatt = _Cd_CF_Fatt ?? String.Empty;
			_Cd_CFDest = _Cd_CFDest ?? String.Empty;
			_Cd_CFSede = _Cd_CFSede ?? String.Empty;
			_Cd_CFZona = _Cd_CFZona ?? String.Empty;
			_Cd_CGConto_Banca = _Cd_CGConto_Banca ?? String.Empty;
			_Cd_CN = _Cd_CN ?? String.Empty;
			_Cd_DOAspBene = _Cd_DOAspBene ?? String.Empty;
			_Cd_DOCaricatore = _Cd_DOCaricatore ?? String.Empty;
			_Cd_DOCommittente = _Cd_DOCommittente ?? String.Empty;
			_Cd_DOLuogoCarico = _Cd_DOLuogoCarico ?? String.Empty;
			_Cd_DOLuogoScarico = _Cd_DOLuogoScarico ?? String.Empty;
			_Cd_DOPorto = _Cd_DOPorto ?? String.Empty;
			_Cd_DOProprietarioMerce = _Cd_DOProprietarioMerce ?? String.Empty;
			_Cd_DOSottoCommessa = _Cd_DOSottoCommessa.NullSafeTrimEnd() ?? String.Empty;
			_Cd_DOSped = _Cd_DOSped ?? String.Empty;
			_Cd_DOTrasporto = _Cd_DOTrasporto ?? String.Empty;
			_Cd_DOVettore_1 = _Cd_DOVettore_1 ?? String.Empty;
			_Cd_DOVettore_2 = _Cd_DOVettore_2 ?? String.Empty;
			_Cd_LS_1 = _Cd_LS_1 ?? String.Empty;
			_Cd_LS_2 = _Cd_LS_2 ?? String.Empty;
			_Cd_LS_C = _Cd_LS_C ?? String.Empty;
			_Cd_MGCausale = _Cd_MGCausale ?? String.Empty;
			_Cd_MGEsercizio = _Cd_MGEsercizio ?? String.Empty;
			_Cd_PG = _Cd_PG ?? String.Empty;
			_Cd_VL = _Cd_VL ?? String.Empty;
			// Null dates become default(DateTime), that is DateTime.MinValue, so the JSON always
			// carries a date. OnJsonSerialized and OnJsonDeserialized both treat that value as
			// null again.
			_DataConsegna = _DataConsegna ?? default(DateTime);
			_DataDocRif = _DataDocRif ?? default(DateTime);
			_DataPag = _DataPag ?? default(DateTime);
			_EsAnno = _EsAnno ?? String.Empty;
			_Iban = _Iban.NullSafeTrimEnd() ?? String.Empty;
			_NotePiede = _NotePiede.NullSafeTrimEnd() ?? String.Empty;
			_NoteXML = _NoteXML ?? new XElement("rows");
			_NumeroDoc = _NumeroDoc.NullSafeTrimEnd() ?? String.Empty;
			_NumeroDocRif = _NumeroDocRif.NullSafeTrimEnd() ?? String.Empty;
			_Reserved_1 = _Reserved_1.NullSafeTrimEnd() ?? String.Empty;
			_ScontoCassa = _ScontoCassa.NullSafeTrimEnd() ?? String.Empty;
			_TrasportoDataora = _TrasportoDataora ?? default(DateTime);
			_Vettore1DataOra = _Vettore1DataOra ?? default(DateTime);
			_Vettore2DataOra = _Vettore2DataOra ?? default(DateTime);
			_Ts = _Ts ?? new Binary(new byte[8]);
		}

		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
			// Only the six nullable dates are restored here. The empty strings and the placeholder
			// values given to _NoteXML and _Ts stay on the instance after the JSON has been
			// written.
			if (_DataConsegna == default(DateTime)) _DataConsegna = null;
			if (_DataDocRif == default(DateTime)) _DataDocRif = null;
			if (_DataPag == default(DateTime)) _DataPag = null;
			if (_TrasportoDataora == default(DateTime)) _TrasportoDataora = null;
			if (_Vettore1DataOra == default(DateTime)) _Vettore1DataOra = null;
			if (_Vettore2DataOra == default(DateTime)) _Vettore2DataOra = null;
		}

		/// <summary>
		/// Nothing is prepared before reading. Fields missing from the JSON keep whatever the
		/// constructor gave them.
		/// </summary>
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}

		/// <summary>
		/// Restores the values after the deserialization.
		/// </summary>
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			// The fields that the serializing hook normalized with NullSafeTrimEnd go through it
			// again. ScontoCassa and Cd_AbiCab are normalized here but never set to null, because
			// their columns are not nullable.
			_Cd_AbiCab = _Cd_AbiCab.NullSafeTrimEnd();
			_Cd_DOSottoCommessa = _Cd_DOSottoCommessa.NullSafeTrimEnd();
			_Iban = _Iban.NullSafeTrimEnd();
			_NotePiede = _NotePiede.NullSafeTrimEnd();
			_NumeroDoc = _NumeroDoc.NullSafeTrimEnd();
			_NumeroDocRif = _NumeroDocRif.NullSafeTrimEnd();
			_Reserved_1 = _Reserved_1.NullSafeTrimEnd();
			_ScontoCassa = _ScontoCassa.NullSafeTrimEnd();
			// Every nullable string column that came in as an empty string becomes null, so a
			// value that was really empty cannot be told apart from one that was null. Both load
			// back as null.
			if (_BicCode == String.Empty) { _BicCode = null; }
			if (_Cd_Agente_1 == String.Empty) { _Cd_Agente_1 = null; }
			if (_Cd_Agente_2 == String.Empty) { _Cd_Agente_2 = null; }
			if (_Cd_Aliquota_E == String.Empty) { _Cd_Aliquota_E = null; }
			if (_Cd_CF_Fatt == String.Empty) { _Cd_CF_Fatt = null; }
			if (_Cd_CFDest == String.Empty) { _Cd_CFDest = null; }
			if (_Cd_CFSede == String.Empty) { _Cd_CFSede = null; }
			if (_Cd_CFZona == String.Empty) { _Cd_CFZona = null; }
			if (_Cd_CGConto_Banca == String.Empty) { _Cd_CGConto_Banca = null; }
			if (_Cd_CN == String.Empty) { _Cd_CN = null; }
			if (_Cd_DOAspBene == String.Empty) { _Cd_DOAspBene = null; }
			if (_Cd_DOCaricatore == String.Empty) { _Cd_DOCaricatore = null; }
			if (_Cd_DOCommittente == String.Empty) { _Cd_DOCommittente = null; }
			if (_Cd_DOLuogoCarico == String.Empty) { _Cd_DOLuogoCarico = null; }
			if (_Cd_DOLuogoScarico == String.Empty) { _Cd_DOLuogoScarico = null; }
			if (_Cd_DOPorto == String.Empty) { _Cd_DOPorto = null; }
			if (_Cd_DOProprietarioMerce == String.Empty) { _Cd_DOProprietarioMerce = null; }
			if (_Cd_DOSottoCommessa == String.Empty) { _Cd_DOSottoCommessa = null; }
			if (_Cd_DOSped == String.Empty) { _Cd_DOSped = null; }
			if (_Cd_DOTrasporto == String.Empty) { _Cd_DOTrasporto = null; }
			if (_Cd_DOVettore_1 == String.Empty) { _Cd_DOVettore_1 = null; }
			if (_Cd_DOVettore_2 == String.Empty) { _Cd_DOVettore_2 = null; }
			if (_Cd_LS_1 == String.Empty) { _Cd_LS_1 = null; }
			if (_Cd_LS_2 == String.Empty) { _Cd_LS_2 = null; }
			if (_Cd_LS_C == String.Empty) { _Cd_LS_C = null; }
			if (_Cd_MGCausale == String.Empty) { _Cd_MGCausale = null; }
			if (_Cd_MGEsercizio == String.Empty) { _Cd_MGEsercizio = null; }
			if (_Cd_PG == String.Empty) { _Cd_PG = null; }
			if (_Cd_VL == String.Empty) { _Cd_VL = null; }
			if (_EsAnno == String.Empty) { _EsAnno = null; }
			if (_Iban == String.Empty) { _Iban = null; }
			if (_NotePiede == String.Empty) { _NotePiede = null; }
			if (_NumeroDoc == String.Empty) { _NumeroDoc = null; }
			if (_NumeroDocRif == String.Empty) { _NumeroDocRif = null; }
			if (_Reserved_1 == String.Empty) { _Reserved_1 = null; }
			// Mirrors OnJsonSerialized: any nullable date equal to default(DateTime) is read as
			// "no date". A real DateTime.MinValue therefore cannot survive a round trip.
			if (_DataConsegna == default(DateTime)) _DataConsegna = null;
			if (_DataDocRif == default(DateTime)) _DataDocRif = null;
			if (_DataPag == default(DateTime)) _DataPag = null;
			if (_TrasportoDataora == default(DateTime)) _TrasportoDataora = null;
			if (_Vettore1DataOra == default(DateTime)) _Vettore1DataOra = null;
			if (_Vettore2DataOra == default(DateTime)) _Vettore2DataOra = null;
		}

		/// <summary>
		/// AttachToContext method, to define a specific behaviour based on status instance.
		/// </summary>
		public void AttachToContext(DC dc)
		{
			// Rejects contexts that load related rows on demand. The cascade below walks
			// Ext_DOTotali and every Set_ collection, and with deferred loading those reads could
			// run queries against the target context.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			// The header is attached before its children, so it is already known to the context
			// when each child attaches.
			dc.AttachEntity<DOTes>(this);
			// Only a header marked for insert takes its children and totals with it. For any other
			// ChangeAction, only the header itself is attached here.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert) { 
				if (this.Ext_DOTotali != null) { this.Ext_DOTotali.AttachToContext(dc); }
				// Each child attaches itself through its own AttachToContext, so the same rules
				// apply at every level. An empty set makes no calls.
				this.Set_CGMovT.ForEach(e => e.AttachToContext(dc)); 
				this.Set_CGMovT_NumProt.ForEach(e => e.AttachToContext(dc)); 
				this.Set_DOIva.ForEach(e => e.AttachToContext(dc)); 
				this.Set_DORig.ForEach(e => e.AttachToContext(dc)); 
				this.Set_DORigSpesa.ForEach(e => e.AttachToContext(dc)); 
				this.Set_Intra.ForEach(e => e.AttachToContext(dc)); 
				this.Set_PRBLAttivita_Ddl.ForEach(e => e.AttachToContext(dc)); 
				this.Set_PRTRAttivita_Ddt.ForEach(e => e.AttachToContext(dc)); 
				this.Set_PRVRAttivita_Ddr.ForEach(e => e.AttachToContext(dc)); 
				this.Set_SC.ForEach(e => e.AttachToContext(dc)); 
				this.Set_SCPrevista.ForEach(e => e.AttachToContext(dc)); 
				this.Set_VBSconT.ForEach(e => e.AttachToContext(dc)); 

			}
		}

		/// <summary>
		/// Clone method (with direct fields copy).
		/// </summary>
		public DOTes Clone()
		{
			// The object initializer runs the constructor first, which creates a new change
			// tracker, new empty child sets and a new DataDoc. It then overwrites the column
			// fields directly, so no change events fire. References, child sets and the tracker
			// state are not copied. Reference-type fields such as _NoteXML, _SdTAltro and _Ts
			// point to the same objects as in the source, and _Id_DOTes is copied, so the clone
			// carries the same key.
			return new DOTes
			{
				_Id_DOTes = this._Id_DOTes,
				_AbbuonoV = this._AbbuonoV,
				_AccontoFissoV = this._AccontoFissoV,
				_AccontoPerc = this._AccontoPerc,
				_AccontoV = this._AccontoV,
				_BicCode = this._BicCode,
				_Cambio = this._Cambio,
				_Cd_AbiCab = this._Cd_AbiCab,
				_Cd_Agente_1 = this._Cd_Agente_1,
				_Cd_Agente_2 = this._Cd_Agente_2,
				_Cd_Aliquota_E = this._Cd_Aliquota_E,
				_Cd_CF = this._Cd_CF,
				_Cd_CF_Fatt = this._Cd_CF_Fatt,
				_Cd_CF_Fatt_R = this._Cd_CF_Fatt_R,
				_Cd_CFDest = this._Cd_CFDest,
				_Cd_CFSede = this._Cd_CFSede,
				_Cd_CFZona = this._Cd_CFZona,
				_Cd_CGConto_Banca = this._Cd_CGConto_Banca,
				_Cd_CN = this._Cd_CN,
				_Cd_DO = this._Cd_DO,
				_Cd_DOAspBene = this._Cd_DOAspBene,
				_Cd_DOCaricatore = this._Cd_DOCaricatore,
				_Cd_DOCommittente = this._Cd_DOCommittente,
				_Cd_DOLuogoCarico = this._Cd_DOLuogoCarico,
				_Cd_DOLuogoScarico = this._Cd_DOLuogoScarico,
				_Cd_DOPorto = this._Cd_DOPorto,
				_Cd_DOProprietarioMerce = this._Cd_DOProprietarioMerce,
				_Cd_DOSottoCommessa = this._Cd_DOSottoCommessa,
				_Cd_DOSped = this._Cd_DOSped,
				_Cd_DOTrasporto = this._Cd_DOTrasporto,
				_Cd_DOVettore_1 = this._Cd_DOVettore_1,
				_Cd_DOVettore_2 = this._Cd_DOVettore_2,
				_Cd_LS_1 = this._Cd_LS_1,
				_Cd_LS_2 = this._Cd_LS_2,
				_Cd_LS_C = this._Cd_LS_C,
				_Cd_MGCausale = this._Cd_MGCausale,
				_Cd_MGEsercizio = this._Cd_MGEsercizio,
				_Cd_PG = this._Cd_PG,
				_Cd_VL = this._Cd_VL,
				_CGCorrispondenzaIvaMerce = this._CGCorrispondenzaIvaMerce,
				_CliFor = this._CliFor,
				_Colli = this._Colli,
				_Contabile = this._Contabile,
				_DataConsegna = this._DataConsegna,
				_DataDoc = this._DataDoc,
				_DataDocRif = this._DataDocRif,
				_DataPag = this._DataPag,
				_Decimali = this._Decimali,
				_DecimaliPrzUn = this._DecimaliPrzUn,
				_DOBitMask = this._DOBitMask,
				_EsAnno = this._EsAnno,
				_Esecutivo = this._Esecutivo,
				_Iban = this._Iban,
				_ImportiIvati = this._ImportiIvati,
				_IvaSospesa = this._IvaSospesa,
				_MagAFlag = this._MagAFlag,
				_MagPFlag = this._MagPFlag,
				_Modificabile = this._Modificabile,
				_NotePiede = this._NotePiede,
				_NoteXML = this._NoteXML,
				_NumeroDoc = this._NumeroDoc,
				_NumeroDocI = this._NumeroDocI,
				_NumeroDocRif = this._NumeroDocRif,
				_PesoLordo = this._PesoLordo,
				_PesoNetto = this._PesoNetto,
				_Prelevabile = this._Prelevabile,
				_Reserved_1 = this._Reserved_1,
				_Righe = this._Righe,
				_RigheEvadibili = this._RigheEvadibili,
				_RigheMerce = this._RigheMerce,
				_RigheMerceEvadibili = this._RigheMerceEvadibili,
				_RigheSpesa = this._RigheSpesa,
				_RigheSpesaEvadibili = this._RigheSpesaEvadibili,
				_ScontoCassa = this._ScontoCassa,
				_SdTAltro = this._SdTAltro,
				_SegnoDocumento = this._SegnoDocumento,
				_TipoDocumento = this._TipoDocumento,
				_TipoFattura = this._TipoFattura,
				_TrasportoDataora = this._TrasportoDataora,
				_UE = this._UE,
				_Vettore1DataOra = this._Vettore1DataOra,
				_Vettore2DataOra = this._Vettore2DataOra,
				_VolumeTotale = this._VolumeTotale,
				_Ts = this._Ts
			};
		}

		/// <summary>
		/// Text representation with the primary key.
		/// </summary>
		public override string ToString()
		{
			// Shows only the key. A header that has not been inserted yet prints as
			// DOTes(Id_DOTes: 0).
			return String.Format("DOTes(Id_DOTes: {0})", _Id_DOTes);
		}

		/// <summary>
		/// Static PK List (for T4 Templates).
		/// </summary>
		public static List<String> PKList1
		{
			// PKList1 and PKList2 return the same static list instance that PK.Columns holds, so a
			// caller that edits it changes the result for every entity.
			get { return DOTes.PK.Columns; }
		}

		/// <summary>
		/// Dynamic PK List (for T4 Templates).
		/// </summary>
		public List<String> PKList2
		{
			get { return DOTes.PK.Columns; }
		}

		/// <summary>
		/// For internal use: PK as object.
		/// </summary>
		public object PK0
		{
			// Each read builds a new PK from the current Id_DOTes. A value taken before an insert
			// keeps 0 after the database assigns the identity.
			get { return new DOTes.PK(Id_DOTes); }
		}

		/// <summary>
		/// For internal use: PK as structure PK.
		/// </summary>
		public DOTes.PK PK1
		{
			get { return new DOTes.PK(Id_DOTes); }
		}

		/// <summary>
		/// For internal use: PK as array object.
		/// </summary>
		public object[] PK2
		{
			// The array form feeds FindByPK(dc, object[]) and PK(object[]), which read element 0
			// as a boxed int.
			get { return new object[] {Id_DOTes}; }
		}

		/// <summary>
		/// Static Extension method to findByPk.
		/// </summary>
		private static IQueryable<DOTes> findByPK(DC dc, int Id_DOTes)
		{
			// Returns a query that has not run yet; nothing reaches the database until a caller
			// enumerates it.
			return dc.DOTes.Where(e => e.Id_DOTes == Id_DOTes);
		}

		/// <summary>
		/// Extension PK method FindByPK for Entity DOTes.
		/// </summary>
		public static DOTes FindByPK(DC dc, int Id_DOTes, string extraWhere = null)
		{
			var query = findByPK(dc, Id_DOTes);
			// extraWhere is a dynamic LINQ predicate string, parsed against DOTes members and
			// joined to the key test with AND.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row matches the key, or when the extra filter rules out the
			// only row.
			return query.FirstOrDefault();
		}

		/// <summary>
		/// Extension PK method FindByPK.
		/// </summary>
		public static DOTes FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_DOTes, extraWhere);
		}

		/// <summary>
		/// Extension PK method FindByPK.
		/// </summary>
		public static DOTes FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			// The array passes through PK(object[]), which casts its first element to int. Any
			// other boxed type, an empty array or a null array throws before a query is built.
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		/// <summary>
		/// Extension PK method FindByPK respect given projection.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_DOTes, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_DOTes);
			// The filter is applied before the projection, so it can name any member of the
			// entity, even when a projection is given.
			if (extraWhere != null) { query = query.Where(extraWhere); }
			if (projection != null) { query = query.Select("new("+projection+")"); }
			// The cast to IEnumerable<object> works for both the full entity and the dynamically
			// built projection class. The result is read in full, which for a primary-key filter
			// is at most one row.
			var lista = ((IEnumerable<object>)query).ToList();
			if (lista.Count > 0) return lista[0]; else return null;
		}

		/// <summary>
		/// Extension PK method FindByPK respect given projection.
		/// </summary>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_DOTes, extraWhere);
		}

		/// <summary>
		/// Extension PK method FindByPK respect given projection.
		/// </summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Extension PK method FindByPK (reader version) respect given projection.
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, int Id_DOTes, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_DOTes);
			if (extraWhere != null) { query = query.Where(extraWhere); }
			if (projection != null) { query = query.Select("new("+projection+")"); }
			// The command is built from the query and run straight away instead of going through
			// the context's materializer. Its connection must already be open, and the caller owns
			// the returned reader and must dispose of it.
			return dc.GetCommand(query).ExecuteReader();
		}

		/// <summary>
		/// Extension PK method FindByPK (reader version) respect given projection.
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_DOTes, extraWhere);
		}

		/// <summary>
		/// Extension PK method FindByPK (reader version) respect given projection.
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// The different name separates the array overload from FindByPK1(dc, projection, PK).
			// It builds a PK from pks and delegates to that overload.
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// CK_DOTes_AccontoPerc: [AccontoPerc]>=(0) AND [AccontoPerc]<=(100).
		/// </summary>
		[CheckInfo(
		    Columns = "AccontoPerc",
		    Message = "",
		    Name = "CK_DOTes_AccontoPerc",
		    SourceTS = "{0}.AccontoPerc >= 0 && {0}.AccontoPerc <= 100")]
		public bool ValidateCheck_CK_DOTes_AccontoPerc(List<string> messages)
		{
			// Both ends are inclusive: 0 and 100 pass, while 100.01 and -1 fail. The setter allows
			// any value, so this check and the database are the only limits.
			if((AccontoPerc >= 0) && (AccontoPerc <= 100))
				return true;
			else {
				messages.Add("CK_DOTes_AccontoPerc");
				return false;
			}
		}

		/// <summary>
		/// CK_DOTes_Cambio: [Cambio]>(0).
		/// </summary>
		[CheckInfo(
		    Columns = "Cambio",
		    Message = "",
		    Name = "CK_DOTes_Cambio",
		    SourceTS = "{0}.Cambio > 0")]
		public bool ValidateCheck_CK_DOTes_Cambio(List<string> messages)
		{
			// Strictly positive: 0.000001 passes, while 0 and any negative value add
			// CK_DOTes_Cambio to messages.
			if(Cambio > 0)
				return true;
			else {
				messages.Add("CK_DOTes_Cambio");
				return false;
			}
		}

		/// <summary>
		/// CK_DOTes_Cd_DoSottoCommessa: [Cd_DoSottoCommessa]=upper([Cd_DoSottoCommessa]) collate Latin1_General_CS_AS.
		/// </summary>
		[CheckInfo(
		    Columns = "Cd_DOSottoCommessa",
		    Message = "",
		    Name = "CK_DOTes_Cd_DoSottoCommessa",
		    SourceTS = "{0}.Cd_DOSottoCommessa.trimEnd().isUpperCase()")]
		public bool ValidateCheck_CK_DOTes_Cd_DoSottoCommessa(List<string> messages)
		{
			// The result of sf.NIsUpper is passed through ExtMth_Boolean.IsNotFalse, and only a
			// false outcome fails the check.
			if(ExtMth_Boolean.IsNotFalse(sf.NIsUpper(Cd_DOSottoCommessa)))
				return true;
			else {
				messages.Add("CK_DOTes_Cd_DoSottoCommessa");
				return false;
			}
		}

		/// <summary>
		/// CK_DOTes_Cd_LS_2: NOT (([Cd_LS_2]='UACQ_F' OR [Cd_LS_2]='UACQ' OR [Cd_LS_2]='UVEN_C' OR [Cd_LS_2]='UVEN')).
		/// </summary>
		[CheckInfo(
		    Columns = "Cd_LS_2",
		    Message = "",
		    Name = "CK_DOTes_Cd_LS_2",
		    SourceTS = "!({0}.Cd_LS_2.trimEnd() === \"UACQ_F\" || {0}.Cd_LS_2.trimEnd() === \"UACQ\" || {0}.Cd_LS_2.trimEnd() === \"UVEN_C\" || {0}.Cd_LS_2.trimEnd() === \"UVEN\")")]
		public bool ValidateCheck_CK_DOTes_Cd_LS_2(List<string> messages)
		{
			// Fails only when Cd_LS_2 is one of the four listed codes. The test goes through
			// sf.NIn and sf.NOT, and IsNotFalse decides the outcome.
			if(ExtMth_Boolean.IsNotFalse(sf.NOT(sf.NIn(Cd_LS_2, new string[] { "UACQ_F", "UACQ", "UVEN_C", "UVEN" }))))
				return true;
			else {
				messages.Add("CK_DOTes_Cd_LS_2");
				return false;
			}
		}

		/// <summary>
		/// CK_DoTes_Cd_LS_C: [Cd_LS_C] IS NULL.
		/// </summary>
		[CheckInfo(
		    Columns = "Cd_LS_C",
		    Message = "",
		    Name = "CK_DoTes_Cd_LS_C",
		    SourceTS = "!!{0}.Cd_LS_C.trimEnd()")]
		public bool ValidateCheck_CK_DoTes_Cd_LS_C(List<string> messages)
		{
			// Passes only for null. Any code, including an empty string, fails, whether it was set
			// through Cd_LS_C or Ref_LS_C.
			if(Cd_LS_C == null)
				return true;
			else {
				messages.Add("CK_DoTes_Cd_LS_C");
				return false;
			}
		}

		/// <summary>
		/// CK_DOTes_DataDocRif: NOT (([DataDocRif] IS NULL AND [Contabile]=(1) AND [CliFor]='F')).
		/// </summary>
		[CheckInfo(
		    Columns = "CliFor,Contabile,DataDocRif",
		    Message = "",
		    Name = "CK_DOTes_DataDocRif",
		    SourceTS = "!(!!{0}.DataDocRif && {0}.Contabile && {0}.CliFor.trimEnd() === \"F\")")]
		public bool ValidateCheck_CK_DOTes_DataDocRif(List<string> messages)
		{
			// Fails only when all three hold at once: no DataDocRif, Contabile true, and CliFor
			// equal to F after trimming. For example, a supplier header that is Contabile with
			// DataDocRif null fails, while the same header with CliFor C passes.
			if(DataDocRif != null || !Contabile || CliFor.TrimEnd() != "F")
				return true;
			else {
				messages.Add("CK_DOTes_DataDocRif");
				return false;
			}
		}

		/// <summary>
		/// CK_DoTes_DataPag: [DataPag] IS NULL OR [DataPag]>[DataDoc].
		/// </summary>
		[CheckInfo(
		    Columns = "DataDoc,DataPag",
		    Message = "",
		    Name = "CK_DoTes_DataPag",
		    SourceTS = "!!{0}.DataPag || {0}.DataPag > {0}.DataDoc")]
		public bool ValidateCheck_CK_DoTes_DataPag(List<string> messages)
		{
			// Null DataPag passes through the first operand. Otherwise DataPag must be later than
			// DataDoc as sf.GT evaluates it; the constraint text marks an equal date as invalid.
			if(ExtMth_Boolean.IsNotFalse(sf.OR(DataPag == null, sf.GT<DateTime>(DataPag, DataDoc))))
				return true;
			else {
				messages.Add("CK_DoTes_DataPag");
				return false;
			}
		}

		/// <summary>
		/// CK_DOTes_NumeroDocRif: NOT ((ISNULL([NumeroDocRif],'')='' AND [Contabile]=(1) AND [CliFor]='F')).
		/// </summary>
		[CheckInfo(
		    Columns = "CliFor,Contabile,NumeroDocRif",
		    Message = "",
		    Name = "CK_DOTes_NumeroDocRif",
		    SourceTS = "!(!({0}.NumeroDocRif.trimEnd() ? {0}.NumeroDocRif.trimEnd() : \"\") && {0}.Contabile && {0}.CliFor.trimEnd() === \"F\")")]
		public bool ValidateCheck_CK_DOTes_NumeroDocRif(List<string> messages)
		{
			// A null value and a whitespace-only value both count as empty. For example, "   " on
			// a Contabile header with CliFor F fails, while "12" passes.
			if((NumeroDocRif ?? string.Empty).TrimEnd() != string.Empty || !Contabile || CliFor.TrimEnd() != "F")
				return true;
			else {
				messages.Add("CK_DOTes_NumeroDocRif");
				return false;
			}
		}

		/// <summary>
		/// CK_DOTes_ScontoCassa: [dbo].[afn_PercStrValid]([ScontoCassa])=(1).
		/// </summary>
		[CheckInfo(
		    Columns = "ScontoCassa",
		    Message = "",
		    Name = "CK_DOTes_ScontoCassa",
		    SourceTS = "SqlFunctions.percStrValid({0}.ScontoCassa.trimEnd())")]
		public bool ValidateCheck_CK_DOTes_ScontoCassa(List<string> messages)
		{
			// Validity of the discount string is decided by sf.PercStrValid, and the result must
			// equal true. The setter's trimming means trailing spaces never reach this test.
			if(ExtMth_Boolean.IsNotFalse(sf.EQ<bool>(sf.PercStrValid(ScontoCassa), true)))
				return true;
			else {
				messages.Add("CK_DOTes_ScontoCassa");
				return false;
			}
		}

		/// <summary>
		/// CK_DOTes_Tipofattura: [Tipofattura]>=(0) AND [Tipofattura]<=(6).
		/// </summary>
		[CheckInfo(
		    Columns = "TipoFattura",
		    Message = "",
		    Name = "CK_DOTes_Tipofattura",
		    SourceTS = "{0}.TipoFattura >= 0 && {0}.TipoFattura <= 6")]
		public bool ValidateCheck_CK_DOTes_Tipofattura(List<string> messages)
		{
			// TipoFattura is a byte, so the lower bound always holds, and only values 7 to 255
			// fail.
			if((TipoFattura >= 0) && (TipoFattura <= 6))
				return true;
			else {
				messages.Add("CK_DOTes_Tipofattura");
				return false;
			}
		}

		/// <summary>
		/// Dynamic check all (called from Db).
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			// The list may be omitted. A new one is created so the individual checks, which call
			// Add on it, never receive null.
			messages = messages ?? new List<string>();
			bool ret = true;
		// The tests run one after another without stopping early, so every failing check adds its
		// name. The messages list ends up holding all failing constraints, in this order.
		if(!ValidateCheck_CK_DOTes_AccontoPerc(messages)) {
			ret = false;
		}
		if(!ValidateCheck_CK_DOTes_Cambio(messages)) {
			ret = false;
		}
		if(!ValidateCheck_CK_DOTes_Cd_DoSottoCommessa(messages)) {
			ret = false;
		}
		if(!ValidateCheck_CK_DOTes_Cd_LS_2(messages)) {
			ret = false;
		}
		if(!ValidateCheck_CK_DoTes_Cd_LS_C(messages)) {
			ret = false;
		}
		if(!ValidateCheck_CK_DOTes_DataDocRif(messages)) {
			ret = false;
		}
		if(!ValidateCheck_CK_DoTes_DataPag(messages)) {
			ret = false;
		}
		if(!ValidateCheck_CK_DOTes_NumeroDocRif(messages)) {
			ret = false;
		}
		if(!ValidateCheck_CK_DOTes_ScontoCassa(messages)) {
			ret = false;
		}
		if(!ValidateCheck_CK_DOTes_Tipofattura(messages)) {
			ret = false;
		}
			// True only if all ten checks passed. The messages list is shared with the caller when
			// one was supplied.
			return ret;
		}

		/// <summary>
		/// Primary key of the entity DOTes.
		/// </summary>
		public class PK : IPK
		{
			/// <summary>
			/// Static and shared. The same list object backs PK.Columns, PKList1 and PKList2.
			/// </summary>
			private static List<string> columns = new List<string>() { "Id_DOTes" };

			public int Id_DOTes;

			public static List<string> Columns
			{
				get { return columns; }
			}

			public PK(int Id_DOTes)
			{
				this.Id_DOTes = Id_DOTes;
			}

			public PK(object[] pk)
			{
				// Only the first element is read; any further elements are ignored.
				Id_DOTes = (int)pk[0];
			}

			public string ToDLinqWhere(string extraFilter = null)
			{
				// The value is formatted by ExtMth_ToDLinq.ToDLinq so that it can be embedded in a
				// dynamic LINQ string.
				string where = "Id_DOTes = " + ExtMth_ToDLinq.ToDLinq(Id_DOTes);
				// A null, empty or whitespace-only filter returns the key test on its own.
				if (ExtMth_String.IsNullOrWhiteSpace(extraFilter)) return where;
				// Each side is wrapped in parentheses before the two are joined with &&. For
				// example, the filter "Esecutivo" yields "(Id_DOTes = …) && (Esecutivo)", so
				// operators inside the filter cannot bind to the key test.
				return ExtMth_String.Merge("({0}) && ({1})", new object[] { where, extraFilter });
			}

			public override string ToString()
			{
				// Returns only the bare number, unlike the entity's ToString, which adds a label.
				return Id_DOTes.ToString();
			}
		}
	}

	#endregion

}
