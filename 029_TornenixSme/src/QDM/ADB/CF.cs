/*
 * Holds one record of a LINQ to SQL entity: private backing fields for its column values,
 * EntityRef fields for single related records and EntitySet fields for related collections. Notes
 * live in two forms, a list of XMLNota objects and the XElement NoteXML. NoteSet2NoteXml writes
 * the list back into NoteXML, and it does so only when some note's change tracker reports a
 * change. Callers therefore edit notes through Set_CFNote first and then call NoteSet2NoteXml
 * before NoteXML is read. The class also carries a change tracker that Json.NET writes as
 * "$ChangeTracker", a data context that is looked up lazily and cached, and the two
 * INotifyPropertyChanging and INotifyPropertyChanged events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;

using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using System.Xml.Linq;
using System.Diagnostics;
using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB {
	
	[DebuggerDisplay("CF [{Cd_CF}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public partial class CF : IEntity<CF>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CF>
	{
		/// <summary>
		/// Note list behind Set_CFNote. It is a plain List rather than an EntitySet, so LINQ to SQL
		/// does not load it. It reaches storage only when NoteSet2NoteXml turns it into NoteXML.
		/// </summary>
		private List<XMLNota> _Set_CFNote;

		/// <summary>
		/// EditorBrowsable Never hides each backing field below from IntelliSense, which steers
		/// code toward the properties. Cd_CF, the value this field backs, is the one that
		/// DebuggerDisplay shows.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CF;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private XElement _Attributi;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _BicCode;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _CAP;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_AbiCab;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_AE_Atecofin;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_AE_NaturaGiuridica;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Agente_1;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Agente_2;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Aliquota;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CACda;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CF_Fatt;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CFClasse1;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CFClasse2;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CFClasse3;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CFGruppo1;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CFGruppo2;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CFGruppo3;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CFSettore;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CFStato;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CFZona;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CGConto_Banca;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CGConto_Mastro;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CGConto_Merce;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_DOPorto;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_DOSped;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_DOVettore;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_F24Comune;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_IntraConsegna;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_IntraTransazione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_IntraTrasporto;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_LS_1;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_LS_2;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Nazione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Nazione_Destinazione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Nazione_Origine;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Nazione_Provenienza;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_NazioneProvincia;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_PG;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Provincia;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Provincia_Destinazione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Provincia_Origine;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_SL;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_VL;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cellulare;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cellulare2;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Cliente;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _CodiceFiscale;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Condominio;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _ConsumatoreFinale;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _ContoCorrente;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Elenchi;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Email;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Email_Amministrazione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Email_UffAcquisti;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Email_UffVendite;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _EmailPEC;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _EntePubblico;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _EsclusoOver3000;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _EsclusoSpesometro;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private short _EvtnInfo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Fax;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Fax2;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Fido;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Fornitore;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private XElement _HistoryData;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Iban;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private short _Id_Lingua;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Indirizzo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _IvaSospesa;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Localita;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Note_CF;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private XElement _NoteXML;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _NRea;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Obsoleto;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _PartitaIva;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _PdAbilita;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _PdBrk4Agente_1;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _PdBrk4Agente_2;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _PdBrk4ClienteFornitore;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _PdBrk4DestinazioneDiversa;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _PdBrk4DocumentoPrelevato;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _PdBrk4Pagamento;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _PdBrk4SedeAmministrativa;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _PdBrk4Zona;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _PdInt4ClienteFatturazione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private byte _PdPriorita;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _PersDaContattare;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _PersDaContattare2;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _ProceduraConcorsuale;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Provvigione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Ricarica;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Ritenuta;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private byte _SCGiornoFisso1;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private byte _SCGiornoFisso2;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private byte _SCGiornoFisso3;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Sconto;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _SpeseBolli;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _SpeseIncasso;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Telefono;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Telefono2;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _TipoCF;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _TipoDitta;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private byte _TipoFattura;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _UE;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Url;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Binary _Ts;

		/// <summary>
		/// Each EntityRef holds at most one related record. In LINQ to SQL an EntityRef can defer
		/// loading until the reference is first read.
		/// </summary>
		private EntityRef<AE_NaturaGiuridica> _Ref_AE_NaturaGiuridica;
		private EntityRef<Agente> _Ref_Agente_1;
		private EntityRef<Agente> _Ref_Agente_2;
		private EntityRef<Aliquota> _Ref_Aliquota;
		private EntityRef<CACda> _Ref_CACda;
		/// <summary>
		/// The reference has type CF, so one CF record can point at another CF record of the same
		/// type.
		/// </summary>
		private EntityRef<CF> _Ref_CF_Fatt;
		private EntityRef<CFClasse3> _Ref_CFClasse3;
		private EntityRef<CFGruppo3> _Ref_CFGruppo3;
		private EntityRef<CFSettore> _Ref_CFSettore;
		private EntityRef<CFStato> _Ref_CFStato;
		private EntityRef<CFZona> _Ref_CFZona;
		/// <summary>
		/// Three separate references to CGConto, told apart only by suffix. Each is its own
		/// association, so setting one leaves the other two unchanged.
		/// </summary>
		private EntityRef<CGConto> _Ref_CGConto_Banca;
		private EntityRef<CGConto> _Ref_CGConto_Mastro;
		private EntityRef<CGConto> _Ref_CGConto_Merce;
		private EntityRef<DOPorto> _Ref_DOPorto;
		private EntityRef<DOSped> _Ref_DOSped;
		private EntityRef<DOVettore> _Ref_DOVettore;
		private EntityRef<F24Comune> _Ref_F24Comune;
		private EntityRef<IntraConsegna> _Ref_IntraConsegna;
		private EntityRef<IntraTransazione> _Ref_IntraTransazione;
		private EntityRef<IntraTrasporto> _Ref_IntraTrasporto;
		private EntityRef<Lingua> _Ref_Lingua;
		private EntityRef<LS> _Ref_LS_1;
		private EntityRef<LS> _Ref_LS_2;
		private EntityRef<Nazione> _Ref_Nazione;
		private EntityRef<Nazione> _Ref_Nazione_Destinazione;
		private EntityRef<Nazione> _Ref_Nazione_Origine;
		private EntityRef<Nazione> _Ref_Nazione_Provenienza;
		private EntityRef<PG> _Ref_PG;
		private EntityRef<Provincia> _Ref_Provincia;
		private EntityRef<Provincia> _Ref_Provincia_Destinazione;
		private EntityRef<Provincia> _Ref_Provincia_Origine;
		private EntityRef<SL> _Ref_SL;
		private EntityRef<VL> _Ref_VL;
		/// <summary>
		/// This is an EntityRef like the ones above, a single RAAnagrafe record, but it carries an
		/// Ext prefix instead of Ref.
		/// </summary>
		private EntityRef<RAAnagrafe> _Ext_RAAnagrafe;

		/// <summary>
		/// Each EntitySet holds the collection of related records of one type. As with EntityRef,
		/// LINQ to SQL can load an EntitySet on first enumeration.
		/// </summary>
		private EntitySet<Agente> _Set_Agente_For;
		private EntitySet<ARCodCF> _Set_ARCodCF;
		private EntitySet<ARLotto> _Set_ARLotto;
		private EntitySet<AROther> _Set_AROther;
		/// <summary>
		/// The set's element type is CF, which pairs it by type with the self-reference in
		/// _Ref_CF_Fatt.
		/// </summary>
		private EntitySet<CF> _Set_CF_Fatt;
		private EntitySet<CFDest> _Set_CFDest;
		private EntitySet<CFEsenzione> _Set_CFEsenzione;
		private EntitySet<CFPeriodoEscluso> _Set_CFPeriodoEscluso;
		private EntitySet<CFSede> _Set_CFSede;
		private EntitySet<CGCausaleAuto> _Set_CGCausaleAuto;
		private EntitySet<CGMovR> _Set_CGMovR;
		/// <summary>
		/// CGMovT appears in two sets, and DOTes does too further down. Each set is a different
		/// association to the same type, so a record can appear in one without the other.
		/// </summary>
		private EntitySet<CGMovT> _Set_CGMovT;
		private EntitySet<CGMovT> _Set_CGMovT_BL;
		private EntitySet<CGOver3000R> _Set_CGOver3000R;
		private EntitySet<CSMov> _Set_CSMov;
		private EntitySet<CSMovimento> _Set_CSMovimento;
		private EntitySet<DOCommessa> _Set_DOCommessa;
		private EntitySet<DORig> _Set_DORig;
		private EntitySet<DOSottoCommessa> _Set_DOSottoCommessa;
		private EntitySet<DOTes> _Set_DOTes;
		private EntitySet<DOTes> _Set_DOTes_Fatt;
		private EntitySet<Intra> _Set_Intra;
		private EntitySet<LSSCCFARGruppo> _Set_LSSCCFARGruppo;
		private EntitySet<Operatore> _Set_Operatore;
		private EntitySet<OperatoreCF> _Set_OperatoreCF;
		private EntitySet<PRRisorsa> _Set_PRRisorsa;
		private EntitySet<RAEnasarco> _Set_RAEnasarco;
		private EntitySet<RAMovT> _Set_RAMovT;
		private EntitySet<SC> _Set_SC;
		private EntitySet<VBCliente> _Set_VBCliente;

		/// <summary>
		/// The check for changes covers deleted notes as well. Deleting one note with no other
		/// edits still rebuilds NoteXML, and that note is left out of the rebuilt XML. The method
		/// reads _Set_CFNote directly, not through Set_CFNote, so the getter's fill step does not
		/// run here.
		/// </summary>
		public void NoteSet2NoteXml()
		{
			// Every note but the deleted ones takes part, so the rebuilt NoteXML holds the whole
			// list as it now stands.
			var notes = _Set_CFNote.
								Where(n => n._ChangeTracker.ChangeAction != ChangeAction.Delete).
								ToList();

			// If no note has changed, NoteXML is left exactly as it was, not cleared.
			if (!_Set_CFNote.Any(n => n._ChangeTracker.ChangeAction != ChangeAction.None)) { return; }

			// Notes with a value that IsNullOrEmpty flags are dropped, so blanking a note
			// removes its row.
			notes = notes.Where(n => !(n.Value.IsNullOrEmpty())).ToList();

			// Notes have changed but all of them came out blank. NoteXML is set to null rather
			// than to an empty "rows" element.
			if (notes.Count == 0)
			{
				NoteXML = null;
				return;
			}

			// Rows are sorted by Id_Nota, so the output does not depend on the list order. Each
			// row carries the note text as content and the id in a "nota" attribute. For example,
			// notes (3,"b"), (1,"a") and (2,"") give <rows><row nota="1">a</row><row
			// nota="3">b</row></rows>.
			XElement newNotes =
						new XElement("rows", notes.OrderBy(n => n.Id_Nota).Select(n => new XElement("row", new Object[] { n.Value, new XAttribute("nota", n.Id_Nota) })));
			// NoteXML receives a new element as a whole. The old element is not edited in place,
			// and the assignment goes through the NoteXML property, not the backing field.
			NoteXML = newNotes;
		}

		public void NoteXml2NoteSet(bool forceReload = false, DC dc = null)
		{
		}

		/// <summary>
		/// The getter hands out the live list, so callers change its items rather than replacing
		/// it. NoteSet2NoteXml leaves out items whose tracker says Delete.
		/// </summary>
		public List<XMLNota> Set_CFNote
		{
			get
			{
				// The fill step runs only while the field is null. Once the list exists, later
				// reads return that same instance without asking NoteXml2NoteSet again.
				if (this._Set_CFNote == null) { 
					// The call passes forceReload false and leaves the data-context argument at
					// its null default.
					this.NoteXml2NoteSet(forceReload: false); }
				return this._Set_CFNote;
			}
			// Every assignment throws a plain Exception, so the list reference cannot be replaced
			// from outside. Edits go to its items instead.
			set { throw new Exception("Assegnazione alla property CFCli.Set_CFNote non permssa."); }
		}

		#region ChangeTracker

		/// <summary>
		/// Cache behind Context. It stays null until Context is first read.
		/// </summary>
		private DC context;
		/// <summary>
		/// The property appears in Json.NET output under the name "$ChangeTracker" rather than its
		/// C# name. The ChangeAction values read by NoteSet2NoteXml come from these trackers on the
		/// notes.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CF> _ChangeTracker { get; set; }
    #endregion

    #region Extension MetaData

    /// <summary>
    /// The data context that this entity belongs to.
    /// </summary>
    public DC Context {
      get {
        // Only a non-null result is kept. If GetDataContext returns null, the lookup runs again on
        // the next read instead of caching the null.
        if (context == null) context = this.GetDataContext<CF, DC>();
        return context;
      }
    }

    #endregion

    #region Notification Pattern
    /// <summary>
    /// Raised by SendPropertyChanging, which is meant to run before a property value changes.
    /// </summary>
    public event PropertyChangingEventHandler PropertyChanging;

    /// <summary>
    /// Unlike SendPropertyChanged, this takes no property name. It passes the
    /// emptyChangingEventArgs field on every call instead of building new arguments.
    /// </summary>
    protected virtual void SendPropertyChanging() 
    {
			// Raising is skipped when the event has no subscribers, because invoking a null
			// delegate would throw a NullReferenceException.
			if (this.PropertyChanging != null) { 
				this.PropertyChanging(this, emptyChangingEventArgs); 
		}
    }

    /// <summary>
    /// Raised by SendPropertyChanged with the name of the property that changed.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// New PropertyChangedEventArgs are built on each call and carry the given name, so handlers
    /// can tell which property changed.
    /// </summary>
    protected virtual void SendPropertyChanged(string propertyName) 
    {
			// The same null guard as SendPropertyChanging. With no subscribers, the call does
			// nothing.
			if (PropertyChanged != null) 
      {
          PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    #endregion
  }
}
