/*
 * Sets up a new CF entity, keeps its text fields consistent around serialization, and finds a CF
 * row by its key column Cd_CF. The constructor gives a fixed set of scalar fields starting values,
 * leaves each EntityRef with no entity, and gives each EntitySet its attach and detach handlers.
 * Serialization runs in three steps. Before writing, OnJsonSerializing replaces nulls with empty
 * values. After writing, OnJsonSerialized reuses OnJsonDeserialized, so the trim and empty-to-null
 * pass that runs after reading also restores the live object. FindByPK wraps the private findByPK
 * query and can add a dynamic where clause before the single query runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Linq;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

// ReSharper disable once CheckNamespace
namespace Tornenix.Sme.QDM.ADB
{
    /// <summary>
    /// Anagrafica Clienti e Fornitori
    /// </summary>
    public partial class CF : IEntity<CF>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CF>
    {
        /// <summary>
        /// Runs for objects created in code, so these values are what a new CF carries until its
        /// properties are set. Seven fields get an empty string here: _Cd_CF, _Cd_AbiCab,
        /// _ContoCorrente, _Descrizione, _Provvigione, _Ricarica and _Sconto. OnJsonDeserialized
        /// leaves these same seven out of its empty-to-null list, so they stay non-null text after
        /// construction and after a serialization round trip.
        /// </summary>
        public CF()
        {
            // Each instance gets its own tracker, created before any backing field is assigned;
            // the assignments below write fields directly and do not go through the properties.
            _ChangeTracker = new ChangeTracker<CF>();
            _Cd_CF = string.Empty;
            _Cd_AbiCab = string.Empty;
            // The currency code starts as "EUR" while _Ref_VL below stays empty, so a new CF
            // carries the code without any loaded VL entity.
            _Cd_VL = "EUR";
            _Condominio = false;
            _ConsumatoreFinale = false;
            _ContoCorrente = string.Empty;
            _Descrizione = string.Empty;
            _Elenchi = false;
            _EntePubblico = false;
            _EsclusoOver3000 = false;
            _EsclusoSpesometro = false;
            _EvtnInfo = 0;
            _Fido = 0m;
            // The language id starts at 1040 rather than 0, so a new CF already has a value here,
            // while _Ref_Lingua below still has no entity.
            _Id_Lingua = 1040;
            _IvaSospesa = false;
            _Obsoleto = false;
            _PdAbilita = false;
            _PdBrk4Agente_1 = false;
            _PdBrk4Agente_2 = false;
            // This is the only flag set to true; every other boolean assigned in this constructor
            // starts false.
            _PdBrk4ClienteFornitore = true;
            _PdBrk4DestinazioneDiversa = false;
            _PdBrk4DocumentoPrelevato = false;
            _PdBrk4Pagamento = false;
            _PdBrk4SedeAmministrativa = false;
            _PdBrk4Zona = false;
            _PdInt4ClienteFatturazione = false;
            _PdPriorita = 0;
            _ProceduraConcorsuale = false;
            _Provvigione = string.Empty;
            _Ricarica = string.Empty;
            _Ritenuta = false;
            _SCGiornoFisso1 = 0;
            _SCGiornoFisso2 = 0;
            _SCGiornoFisso3 = 0;
            _Sconto = string.Empty;
            _SpeseBolli = false;
            _SpeseIncasso = false;
            // _TipoDitta and _Cd_VL are the only text fields this constructor sets to a non-empty
            // value.
            _TipoDitta = "G";
            _TipoFattura = 0;
            // References
            _Ref_AE_NaturaGiuridica = default(EntityRef<AE_NaturaGiuridica>);
            // default(EntityRef<T>) holds no entity, so each related object reads as empty until
            // one is assigned or loaded. Agente, Nazione, Provincia and CGConto each appear more
            // than once, as separate links with their own fields.
            _Ref_Agente_1 = default(EntityRef<Agente>);
            _Ref_Agente_2 = default(EntityRef<Agente>);
            _Ref_Aliquota = default(EntityRef<Aliquota>);
            _Ref_CACda = default(EntityRef<CACda>);
            _Ref_CF_Fatt = default(EntityRef<CF>);
            _Ref_CFClasse3 = default(EntityRef<CFClasse3>);
            _Ref_CFGruppo3 = default(EntityRef<CFGruppo3>);
            _Ref_CFSettore = default(EntityRef<CFSettore>);
            _Ref_CFStato = default(EntityRef<CFStato>);
            _Ref_CFZona = default(EntityRef<CFZona>);
            _Ref_CGConto_Banca = default(EntityRef<CGConto>);
            _Ref_CGConto_Mastro = default(EntityRef<CGConto>);
            _Ref_CGConto_Merce = default(EntityRef<CGConto>);
            _Ref_DOPorto = default(EntityRef<DOPorto>);
            _Ref_DOSped = default(EntityRef<DOSped>);
            _Ref_DOVettore = default(EntityRef<DOVettore>);
            _Ref_F24Comune = default(EntityRef<F24Comune>);
            _Ref_IntraConsegna = default(EntityRef<IntraConsegna>);
            _Ref_IntraTransazione = default(EntityRef<IntraTransazione>);
            _Ref_IntraTrasporto = default(EntityRef<IntraTrasporto>);
            _Ref_Lingua = default(EntityRef<Lingua>);
            _Ref_LS_1 = default(EntityRef<LS>);
            _Ref_LS_2 = default(EntityRef<LS>);
            _Ref_Nazione = default(EntityRef<Nazione>);
            _Ref_Nazione_Destinazione = default(EntityRef<Nazione>);
            _Ref_Nazione_Origine = default(EntityRef<Nazione>);
            _Ref_Nazione_Provenienza = default(EntityRef<Nazione>);
            _Ref_PG = default(EntityRef<PG>);
            _Ref_Provincia = default(EntityRef<Provincia>);
            _Ref_Provincia_Destinazione = default(EntityRef<Provincia>);
            _Ref_Provincia_Origine = default(EntityRef<Provincia>);
            _Ref_SL = default(EntityRef<SL>);
            _Ref_VL = default(EntityRef<VL>);
            // The _Ext_ reference starts like the _Ref_ fields, with no entity assigned.
            _Ext_RAAnagrafe = default(EntityRef<RAAnagrafe>);
            // Sets
            _Set_Agente_For = new EntitySet<Agente>(attach_Agente_For, detach_Agente_For);
            // Like _Set_Agente_For above, each EntitySet gets a pair of methods that
            // System.Data.Linq calls when an entity is added to or removed from that set.
            _Set_ARCodCF = new EntitySet<ARCodCF>(attach_ARCodCF, detach_ARCodCF);
            _Set_ARLotto = new EntitySet<ARLotto>(attach_ARLotto, detach_ARLotto);
            _Set_AROther = new EntitySet<AROther>(attach_AROther, detach_AROther);
            // This set holds CF entities inside a CF. Its element type matches the owning class,
            // but it still has its own handler pair.
            _Set_CF_Fatt = new EntitySet<CF>(attach_CF_Fatt, detach_CF_Fatt);
            _Set_CFDest = new EntitySet<CFDest>(attach_CFDest, detach_CFDest);
            _Set_CFEsenzione = new EntitySet<CFEsenzione>(attach_CFEsenzione, detach_CFEsenzione);
            _Set_CFPeriodoEscluso = new EntitySet<CFPeriodoEscluso>(attach_CFPeriodoEscluso, detach_CFPeriodoEscluso);
            _Set_CFSede = new EntitySet<CFSede>(attach_CFSede, detach_CFSede);
            _Set_CGCausaleAuto = new EntitySet<CGCausaleAuto>(attach_CGCausaleAuto, detach_CGCausaleAuto);
            _Set_CGMovR = new EntitySet<CGMovR>(attach_CGMovR, detach_CGMovR);
            _Set_CGMovT = new EntitySet<CGMovT>(attach_CGMovT, detach_CGMovT);
            // _Set_CGMovT and _Set_CGMovT_BL both hold CGMovT, just as _Set_DOTes and
            // _Set_DOTes_Fatt below both hold DOTes. Each set has its own handler pair, so adding
            // to one set does not run the other set's handlers.
            _Set_CGMovT_BL = new EntitySet<CGMovT>(attach_CGMovT_BL, detach_CGMovT_BL);
            _Set_CGOver3000R = new EntitySet<CGOver3000R>(attach_CGOver3000R, detach_CGOver3000R);
            _Set_CSMov = new EntitySet<CSMov>(attach_CSMov, detach_CSMov);
            _Set_CSMovimento = new EntitySet<CSMovimento>(attach_CSMovimento, detach_CSMovimento);
            _Set_DOCommessa = new EntitySet<DOCommessa>(attach_DOCommessa, detach_DOCommessa);
            _Set_DORig = new EntitySet<DORig>(attach_DORig, detach_DORig);
            _Set_DOSottoCommessa = new EntitySet<DOSottoCommessa>(attach_DOSottoCommessa, detach_DOSottoCommessa);
            _Set_DOTes = new EntitySet<DOTes>(attach_DOTes, detach_DOTes);
            _Set_DOTes_Fatt = new EntitySet<DOTes>(attach_DOTes_Fatt, detach_DOTes_Fatt);
            _Set_Intra = new EntitySet<Intra>(attach_Intra, detach_Intra);
            _Set_LSSCCFARGruppo = new EntitySet<LSSCCFARGruppo>(attach_LSSCCFARGruppo, detach_LSSCCFARGruppo);
            _Set_Operatore = new EntitySet<Operatore>(attach_Operatore, detach_Operatore);
            _Set_OperatoreCF = new EntitySet<OperatoreCF>(attach_OperatoreCF, detach_OperatoreCF);
            _Set_PRRisorsa = new EntitySet<PRRisorsa>(attach_PRRisorsa, detach_PRRisorsa);
            _Set_RAEnasarco = new EntitySet<RAEnasarco>(attach_RAEnasarco, detach_RAEnasarco);
            _Set_RAMovT = new EntitySet<RAMovT>(attach_RAMovT, detach_RAMovT);
            _Set_SC = new EntitySet<SC>(attach_SC, detach_SC);
            _Set_VBCliente = new EntitySet<VBCliente>(attach_VBCliente, detach_VBCliente);
        }
#pragma warning disable 1591
        /// <summary>
        /// Serializing
        /// </summary>
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
            // Map nulls
            _BicCode = _BicCode ?? string.Empty;
            // Before writing, each nullable text field is turned from null into "", so the JSON
            // never carries null for these strings. Fields such as this one pass through
            // NullSafeTrimEnd first, and the ?? still maps any null it returns to "". _BicCode,
            // _TipoCF and the Cd_ codes other than _Cd_AbiCab and _Cd_CACda only get the null
            // mapping and are not trimmed. These assignments write the backing fields of the live
            // instance, so while serializing the object itself holds "" where it held null.
            // OnJsonSerialized puts the nulls back. Because the fields are assigned
            // directly, any logic in the matching properties does not run.
            _CAP = _CAP.NullSafeTrimEnd() ?? string.Empty;
            _Cd_AbiCab = _Cd_AbiCab.NullSafeTrimEnd() ?? string.Empty;
            _Cd_AE_Atecofin = _Cd_AE_Atecofin ?? string.Empty;
            _Cd_AE_NaturaGiuridica = _Cd_AE_NaturaGiuridica ?? string.Empty;
            _Cd_Agente_1 = _Cd_Agente_1 ?? string.Empty;
            _Cd_Agente_2 = _Cd_Agente_2 ?? string.Empty;
            _Cd_Aliquota = _Cd_Aliquota ?? string.Empty;
            _Cd_CACda = _Cd_CACda.NullSafeTrimEnd() ?? string.Empty;
            _Cd_CF_Fatt = _Cd_CF_Fatt ?? string.Empty;
            _Cd_CFClasse1 = _Cd_CFClasse1 ?? string.Empty;
            _Cd_CFClasse2 = _Cd_CFClasse2 ?? string.Empty;
            _Cd_CFClasse3 = _Cd_CFClasse3 ?? string.Empty;
            _Cd_CFGruppo1 = _Cd_CFGruppo1 ?? string.Empty;
            _Cd_CFGruppo2 = _Cd_CFGruppo2 ?? string.Empty;
            _Cd_CFGruppo3 = _Cd_CFGruppo3 ?? string.Empty;
            _Cd_CFSettore = _Cd_CFSettore ?? string.Empty;
            _Cd_CFStato = _Cd_CFStato ?? string.Empty;
            _Cd_CFZona = _Cd_CFZona ?? string.Empty;
            _Cd_CGConto_Banca = _Cd_CGConto_Banca ?? string.Empty;
            _Cd_CGConto_Mastro = _Cd_CGConto_Mastro ?? string.Empty;
            _Cd_CGConto_Merce = _Cd_CGConto_Merce ?? string.Empty;
            _Cd_DOPorto = _Cd_DOPorto ?? string.Empty;
            _Cd_DOSped = _Cd_DOSped ?? string.Empty;
            _Cd_DOVettore = _Cd_DOVettore ?? string.Empty;
            _Cd_F24Comune = _Cd_F24Comune ?? string.Empty;
            _Cd_IntraConsegna = _Cd_IntraConsegna ?? string.Empty;
            _Cd_IntraTransazione = _Cd_IntraTransazione ?? string.Empty;
            _Cd_IntraTrasporto = _Cd_IntraTrasporto ?? string.Empty;
            _Cd_LS_1 = _Cd_LS_1 ?? string.Empty;
            _Cd_LS_2 = _Cd_LS_2 ?? string.Empty;
            _Cd_Nazione = _Cd_Nazione ?? string.Empty;
            _Cd_Nazione_Destinazione = _Cd_Nazione_Destinazione ?? string.Empty;
            _Cd_Nazione_Origine = _Cd_Nazione_Origine ?? string.Empty;
            _Cd_Nazione_Provenienza = _Cd_Nazione_Provenienza ?? string.Empty;
            _Cd_NazioneProvincia = _Cd_NazioneProvincia ?? string.Empty;
            _Cd_PG = _Cd_PG ?? string.Empty;
            _Cd_Provincia = _Cd_Provincia ?? string.Empty;
            _Cd_Provincia_Destinazione = _Cd_Provincia_Destinazione ?? string.Empty;
            _Cd_Provincia_Origine = _Cd_Provincia_Origine ?? string.Empty;
            _Cd_SL = _Cd_SL ?? string.Empty;
            _Cellulare = _Cellulare.NullSafeTrimEnd() ?? string.Empty;
            _Cellulare2 = _Cellulare2.NullSafeTrimEnd() ?? string.Empty;
            _CodiceFiscale = _CodiceFiscale.NullSafeTrimEnd() ?? string.Empty;
            _ContoCorrente = _ContoCorrente.NullSafeTrimEnd() ?? string.Empty;
            // _Descrizione, _ContoCorrente, _Provvigione, _Ricarica and _Sconto go through the
            // same NullSafeTrimEnd-then-"" step as their neighbours. OnJsonDeserialized has no
            // empty-to-null step for them, however. A null in any of these fields therefore stays
            // "" on the live object after serialization, and so does a null in _Cd_AbiCab.
            _Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
            _Email = _Email.NullSafeTrimEnd() ?? string.Empty;
            _Email_Amministrazione = _Email_Amministrazione.NullSafeTrimEnd() ?? string.Empty;
            _Email_UffAcquisti = _Email_UffAcquisti.NullSafeTrimEnd() ?? string.Empty;
            _Email_UffVendite = _Email_UffVendite.NullSafeTrimEnd() ?? string.Empty;
            _EmailPEC = _EmailPEC.NullSafeTrimEnd() ?? string.Empty;
            _Fax = _Fax.NullSafeTrimEnd() ?? string.Empty;
            _Fax2 = _Fax2.NullSafeTrimEnd() ?? string.Empty;
            _Iban = _Iban.NullSafeTrimEnd() ?? string.Empty;
            _Indirizzo = _Indirizzo.NullSafeTrimEnd() ?? string.Empty;
            _Localita = _Localita.NullSafeTrimEnd() ?? string.Empty;
            _Note_CF = _Note_CF.NullSafeTrimEnd() ?? string.Empty;
            // A null _NoteXML is replaced by an empty "rows" element. OnJsonDeserialized never
            // resets _NoteXML, so the element stays on the object after writing.
            _NoteXML = _NoteXML ?? new XElement("rows");
            _NRea = _NRea.NullSafeTrimEnd() ?? string.Empty;
            _PartitaIva = _PartitaIva.NullSafeTrimEnd() ?? string.Empty;
            _PersDaContattare = _PersDaContattare.NullSafeTrimEnd() ?? string.Empty;
            _PersDaContattare2 = _PersDaContattare2.NullSafeTrimEnd() ?? string.Empty;
            _Provvigione = _Provvigione.NullSafeTrimEnd() ?? string.Empty;
            _Ricarica = _Ricarica.NullSafeTrimEnd() ?? string.Empty;
            _Sconto = _Sconto.NullSafeTrimEnd() ?? string.Empty;
            _Telefono = _Telefono.NullSafeTrimEnd() ?? string.Empty;
            _Telefono2 = _Telefono2.NullSafeTrimEnd() ?? string.Empty;
            _TipoCF = _TipoCF ?? string.Empty;
            _Url = _Url.NullSafeTrimEnd() ?? string.Empty;
            // A null _Ts becomes a Binary over eight zero bytes. The post-write pass leaves _Ts
            // alone, so this value also remains after serialization.
            _Ts = _Ts ?? new Binary(new byte[8]);
        }

        /// <summary>
        /// Serialized
        /// </summary>
        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context)
        {
            // Reusing the read-side pass undoes the null-to-"" step for every field in its
            // empty-to-null list. Example: _Email null is written as "" and then set back to null
            // here. A field that held "" before writing also comes out null, so for those fields
            // "" and null end up the same after a write. Any change to OnJsonDeserialized
            // therefore changes the object's state after both reading and writing.
            this.OnJsonDeserialized(context);
        }

        /// <summary>
        /// Deserializing
        /// </summary>
        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context)
        {
        }

        /// <summary>
        /// Deserialized
        /// </summary>
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
            // Trim
            _CAP = _CAP.NullSafeTrimEnd();
            // Trimming runs before the empty checks below, so those checks see the NullSafeTrimEnd
            // results and not the raw values read from JSON.
            _Cd_AbiCab = _Cd_AbiCab.NullSafeTrimEnd();
            _Cd_CACda = _Cd_CACda.NullSafeTrimEnd();
            _Cellulare = _Cellulare.NullSafeTrimEnd();
            _Cellulare2 = _Cellulare2.NullSafeTrimEnd();
            _CodiceFiscale = _CodiceFiscale.NullSafeTrimEnd();
            _ContoCorrente = _ContoCorrente.NullSafeTrimEnd();
            _Descrizione = _Descrizione.NullSafeTrimEnd();
            _Email = _Email.NullSafeTrimEnd();
            _Email_Amministrazione = _Email_Amministrazione.NullSafeTrimEnd();
            _Email_UffAcquisti = _Email_UffAcquisti.NullSafeTrimEnd();
            _Email_UffVendite = _Email_UffVendite.NullSafeTrimEnd();
            _EmailPEC = _EmailPEC.NullSafeTrimEnd();
            _Fax = _Fax.NullSafeTrimEnd();
            _Fax2 = _Fax2.NullSafeTrimEnd();
            _Iban = _Iban.NullSafeTrimEnd();
            _Indirizzo = _Indirizzo.NullSafeTrimEnd();
            _Localita = _Localita.NullSafeTrimEnd();
            _Note_CF = _Note_CF.NullSafeTrimEnd();
            _NRea = _NRea.NullSafeTrimEnd();
            _PartitaIva = _PartitaIva.NullSafeTrimEnd();
            _PersDaContattare = _PersDaContattare.NullSafeTrimEnd();
            _PersDaContattare2 = _PersDaContattare2.NullSafeTrimEnd();
            _Provvigione = _Provvigione.NullSafeTrimEnd();
            _Ricarica = _Ricarica.NullSafeTrimEnd();
            _Sconto = _Sconto.NullSafeTrimEnd();
            _Telefono = _Telefono.NullSafeTrimEnd();
            _Telefono2 = _Telefono2.NullSafeTrimEnd();
            _Url = _Url.NullSafeTrimEnd();
            // Map empty to nulls
            if (_BicCode == string.Empty) { _BicCode = default(string); }
            // Only a value equal to "" is turned into null. _BicCode, _TipoCF and the Cd_ codes
            // other than _CAP-style trimmed fields (_Cd_AbiCab, _Cd_CACda) get no NullSafeTrimEnd
            // call in this method, so only an exact "" in them is mapped. Fields missing from this
            // list keep "" as read. Example: JSON "" for _Descrizione stays "", while "" for
            // _Email becomes null.
            if (_CAP == string.Empty) { _CAP = default(string); }
            if (_Cd_AE_Atecofin == string.Empty) { _Cd_AE_Atecofin = default(string); }
            if (_Cd_AE_NaturaGiuridica == string.Empty) { _Cd_AE_NaturaGiuridica = default(string); }
            if (_Cd_Agente_1 == string.Empty) { _Cd_Agente_1 = default(string); }
            if (_Cd_Agente_2 == string.Empty) { _Cd_Agente_2 = default(string); }
            if (_Cd_Aliquota == string.Empty) { _Cd_Aliquota = default(string); }
            // _Cd_CACda is one of only two Cd_ codes trimmed earlier in this method; _Cd_AbiCab,
            // the other, has no empty-to-null check.
            if (_Cd_CACda == string.Empty) { _Cd_CACda = default(string); }
            if (_Cd_CF_Fatt == string.Empty) { _Cd_CF_Fatt = default(string); }
            if (_Cd_CFClasse1 == string.Empty) { _Cd_CFClasse1 = default(string); }
            if (_Cd_CFClasse2 == string.Empty) { _Cd_CFClasse2 = default(string); }
            if (_Cd_CFClasse3 == string.Empty) { _Cd_CFClasse3 = default(string); }
            if (_Cd_CFGruppo1 == string.Empty) { _Cd_CFGruppo1 = default(string); }
            if (_Cd_CFGruppo2 == string.Empty) { _Cd_CFGruppo2 = default(string); }
            if (_Cd_CFGruppo3 == string.Empty) { _Cd_CFGruppo3 = default(string); }
            if (_Cd_CFSettore == string.Empty) { _Cd_CFSettore = default(string); }
            if (_Cd_CFStato == string.Empty) { _Cd_CFStato = default(string); }
            if (_Cd_CFZona == string.Empty) { _Cd_CFZona = default(string); }
            if (_Cd_CGConto_Banca == string.Empty) { _Cd_CGConto_Banca = default(string); }
            if (_Cd_CGConto_Mastro == string.Empty) { _Cd_CGConto_Mastro = default(string); }
            if (_Cd_CGConto_Merce == string.Empty) { _Cd_CGConto_Merce = default(string); }
            if (_Cd_DOPorto == string.Empty) { _Cd_DOPorto = default(string); }
            if (_Cd_DOSped == string.Empty) { _Cd_DOSped = default(string); }
            if (_Cd_DOVettore == string.Empty) { _Cd_DOVettore = default(string); }
            if (_Cd_F24Comune == string.Empty) { _Cd_F24Comune = default(string); }
            if (_Cd_IntraConsegna == string.Empty) { _Cd_IntraConsegna = default(string); }
            if (_Cd_IntraTransazione == string.Empty) { _Cd_IntraTransazione = default(string); }
            if (_Cd_IntraTrasporto == string.Empty) { _Cd_IntraTrasporto = default(string); }
            if (_Cd_LS_1 == string.Empty) { _Cd_LS_1 = default(string); }
            if (_Cd_LS_2 == string.Empty) { _Cd_LS_2 = default(string); }
            if (_Cd_Nazione == string.Empty) { _Cd_Nazione = default(string); }
            if (_Cd_Nazione_Destinazione == string.Empty) { _Cd_Nazione_Destinazione = default(string); }
            if (_Cd_Nazione_Origine == string.Empty) { _Cd_Nazione_Origine = default(string); }
            if (_Cd_Nazione_Provenienza == string.Empty) { _Cd_Nazione_Provenienza = default(string); }
            if (_Cd_NazioneProvincia == string.Empty) { _Cd_NazioneProvincia = default(string); }
            if (_Cd_PG == string.Empty) { _Cd_PG = default(string); }
            if (_Cd_Provincia == string.Empty) { _Cd_Provincia = default(string); }
            if (_Cd_Provincia_Destinazione == string.Empty) { _Cd_Provincia_Destinazione = default(string); }
            if (_Cd_Provincia_Origine == string.Empty) { _Cd_Provincia_Origine = default(string); }
            if (_Cd_SL == string.Empty) { _Cd_SL = default(string); }
            if (_Cellulare == string.Empty) { _Cellulare = default(string); }
            if (_Cellulare2 == string.Empty) { _Cellulare2 = default(string); }
            if (_CodiceFiscale == string.Empty) { _CodiceFiscale = default(string); }
            if (_Email == string.Empty) { _Email = default(string); }
            if (_Email_Amministrazione == string.Empty) { _Email_Amministrazione = default(string); }
            if (_Email_UffAcquisti == string.Empty) { _Email_UffAcquisti = default(string); }
            if (_Email_UffVendite == string.Empty) { _Email_UffVendite = default(string); }
            if (_EmailPEC == string.Empty) { _EmailPEC = default(string); }
            if (_Fax == string.Empty) { _Fax = default(string); }
            if (_Fax2 == string.Empty) { _Fax2 = default(string); }
            if (_Iban == string.Empty) { _Iban = default(string); }
            if (_Indirizzo == string.Empty) { _Indirizzo = default(string); }
            if (_Localita == string.Empty) { _Localita = default(string); }
            if (_Note_CF == string.Empty) { _Note_CF = default(string); }
            if (_NRea == string.Empty) { _NRea = default(string); }
            if (_PartitaIva == string.Empty) { _PartitaIva = default(string); }
            if (_PersDaContattare == string.Empty) { _PersDaContattare = default(string); }
            if (_PersDaContattare2 == string.Empty) { _PersDaContattare2 = default(string); }
            if (_Telefono == string.Empty) { _Telefono = default(string); }
            if (_Telefono2 == string.Empty) { _Telefono2 = default(string); }
            if (_TipoCF == string.Empty) { _TipoCF = default(string); }
            if (_Url == string.Empty) { _Url = default(string); }
        }

        /// <summary>
        /// PK Fields
        /// </summary>
        public static List<string> PKList1 => CF.PK.Columns;

        /// <summary>
        /// PK Fields
        /// </summary>
        public List<string> PKList2 => CF.PK.Columns;

        /// <summary>
        /// Get PK
        /// </summary>
        /// <returns>Object PK</returns>
        public object PK0 => new PK(Cd_CF);

        /// <summary>
        /// Get PK
        /// </summary>
        /// <returns></returns>
        public PK PK1 => new PK(Cd_CF);

        /// <summary>
        /// Get PK
        /// </summary>
        /// <returns></returns>
        public object[] PK2 => new object[]
        {
        Cd_CF
        };

        /// <summary>
        /// Returns the first CF whose Cd_CF equals the argument, or null when none matches. PK2
        /// shows Cd_CF as the only key column, so at most one row is expected. When extraWhere is
        /// non-null, it is applied after the key filter through the string Where overload from
        /// Tornenix.Linq.Dynamic. Because it is added on top of the key filter, it can only narrow
        /// the match.
        /// </summary>
        public static CF FindByPK(DC dc, string Cd_CF, string extraWhere = null) 
        {
            // The key filter is built once in findByPK and returned as an IQueryable, so nothing
            // is fetched yet.
            var q = findByPK(dc, Cd_CF);
            // Only a null extraWhere skips this step; any other string is passed to the dynamic
            // Where as given.
            if (extraWhere != null) q = q.Where(extraWhere);
            // The composed query is run here, once, and FirstOrDefault turns an empty result into
            // null instead of throwing.
            return q.FirstOrDefault();
        }

        /// <summary>
        /// Returns an IQueryable built from a lambda. The comparison on Cd_CF is therefore an
        /// expression tree, handed to the query provider behind dc.CF instead of being run in
        /// memory. Callers can add more clauses before execution.
        /// </summary>
        private static IQueryable<CF> findByPK(DC dc, string Cd_CF)
        {
            return dc.CF.Where(e => e.Cd_CF == Cd_CF);
        }
#pragma warning restore 1591
    }
}
