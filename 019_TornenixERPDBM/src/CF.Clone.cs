/*
 * Builds a new CF from the current one, either as a field-for-field copy or with chosen columns
 * replaced by values from a dictionary keyed by column name. Clone creates an empty CF and then
 * fills its underscore backing fields in one of two parallel blocks, picked by whether changes is
 * null. In the null block each field is copied by plain assignment. In the other block each field
 * is looked up in changes by its column name, with the source's own value passed as the fallback,
 * and most text and code columns also go through AdjustValue with arguments set per column. The
 * source instance is only read, never written.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Diagnostics;

using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;

namespace Tornenix.ERP.DBM
{
    public partial class CF : DbmEntity 
	{
        /// <summary>
        /// Returns a new CF, never this instance. Null takes the straight-copy branch; any
        /// dictionary, even an empty one, takes the lookup branch, so an empty dictionary still
        /// sends the current values through AdjustValue instead of copying them untouched. Keys are
        /// matched against the column names spelled out below using the dictionary's own comparer;
        /// a Dictionary built with the default comparer is case-sensitive, so a key of
        /// "descrizione" would not match Descrizione. Keys that match no name read here have no
        /// effect on the clone.
        /// </summary>
        public CF Clone(Dictionary<string, object> changes = null)
        {
            // The clone starts from whatever the parameterless constructor gives it; any backing
            // field not assigned in the chosen branch keeps that starting value instead of the
            // source's, so a new column needs a line in both branches.
            var e = new CF();

            // Only null is tested here; an empty dictionary is not treated as "no changes".
            if (changes == null)
            {			    
                // Plain assignments to backing fields bypass the property setters, so any logic
                // they carry does not run for the clone. For reference-type fields the clone holds
                // the same object references as the source, not copies. The key column Cd_CF is
                // copied too, so the clone carries the same identifier as the original until the
                // caller changes it.
                e._Cd_CF = this._Cd_CF;
                e._Attributi = this._Attributi;
                e._BicCode = this._BicCode;
                e._CAP = this._CAP;
                e._Cd_AbiCab = this._Cd_AbiCab;
                e._Cd_AE_Atecofin = this._Cd_AE_Atecofin;
                e._Cd_AE_NaturaGiuridica = this._Cd_AE_NaturaGiuridica;
                e._Cd_Agente_1 = this._Cd_Agente_1;
                e._Cd_Agente_2 = this._Cd_Agente_2;
                e._Cd_Aliquota = this._Cd_Aliquota;
                e._Cd_CACda = this._Cd_CACda;
                e._Cd_CF_BPoint = this._Cd_CF_BPoint;
                e._Cd_CF_Fatt = this._Cd_CF_Fatt;
                e._Cd_CFClasse1 = this._Cd_CFClasse1;
                e._Cd_CFClasse2 = this._Cd_CFClasse2;
                e._Cd_CFClasse3 = this._Cd_CFClasse3;
                e._Cd_CFGruppo1 = this._Cd_CFGruppo1;
                e._Cd_CFGruppo2 = this._Cd_CFGruppo2;
                e._Cd_CFGruppo3 = this._Cd_CFGruppo3;
                e._Cd_CFSettore = this._Cd_CFSettore;
                e._Cd_CFStato = this._Cd_CFStato;
                e._Cd_CFZona = this._Cd_CFZona;
                e._Cd_CGConto_Banca = this._Cd_CGConto_Banca;
                e._Cd_CGConto_Mastro = this._Cd_CGConto_Mastro;
                e._Cd_CGConto_Merce = this._Cd_CGConto_Merce;
                e._Cd_DOPorto = this._Cd_DOPorto;
                e._Cd_DOSped = this._Cd_DOSped;
                e._Cd_DOVettore = this._Cd_DOVettore;
                e._Cd_F24Comune = this._Cd_F24Comune;
                e._Cd_IntraConsegna = this._Cd_IntraConsegna;
                e._Cd_IntraTransazione = this._Cd_IntraTransazione;
                e._Cd_IntraTrasporto = this._Cd_IntraTrasporto;
                e._Cd_LS_1 = this._Cd_LS_1;
                e._Cd_LS_2 = this._Cd_LS_2;
                e._Cd_Nazione = this._Cd_Nazione;
                e._Cd_Nazione_Destinazione = this._Cd_Nazione_Destinazione;
                e._Cd_Nazione_Origine = this._Cd_Nazione_Origine;
                e._Cd_Nazione_Provenienza = this._Cd_Nazione_Provenienza;
                e._Cd_NazioneIva = this._Cd_NazioneIva;
                e._Cd_NazioneProvincia = this._Cd_NazioneProvincia;
                e._Cd_ParcT = this._Cd_ParcT;
                e._Cd_PG = this._Cd_PG;
                e._Cd_Provincia = this._Cd_Provincia;
                e._Cd_Provincia_Destinazione = this._Cd_Provincia_Destinazione;
                e._Cd_Provincia_Origine = this._Cd_Provincia_Origine;
                e._Cd_ReverseCharge = this._Cd_ReverseCharge;
                e._Cd_SL = this._Cd_SL;
                e._Cd_VL = this._Cd_VL;
                // Cliente and Fornitore are copied on their own like any other field; neither
                // branch relates them to TipoCF or TipoCF_1.
                e._Cliente = this._Cliente;
                e._CodiceFiscale = this._CodiceFiscale;
                e._CodiceFPR = this._CodiceFPR;
                e._CodiceIPA = this._CodiceIPA;
                e._Condominio = this._Condominio;
                e._ConsumatoreFinale = this._ConsumatoreFinale;
                e._ContoCorrente = this._ContoCorrente;
                e._Descrizione = this._Descrizione;
                e._DF_Escluso = this._DF_Escluso;
                e._Elenchi = this._Elenchi;
                e._EntePubblico = this._EntePubblico;
                e._EsclusoBlackList = this._EsclusoBlackList;
                e._EsclusoOver3000 = this._EsclusoOver3000;
                e._EsclusoSpesometro = this._EsclusoSpesometro;
                e._EvtnInfo = this._EvtnInfo;
                e._ExtraInfo = this._ExtraInfo;
                e._FE_AddASW = this._FE_AddASW;
                e._FE_Ignore_CodiceFPR = this._FE_Ignore_CodiceFPR;
                e._Fido = this._Fido;
                e._Fornitore = this._Fornitore;
                e._FTE_AutoTipo = this._FTE_AutoTipo;
                e._FTE_Cd_CN = this._FTE_Cd_CN;
                e._FTE_RegimeFiscale = this._FTE_RegimeFiscale;
                // HistoryData, like EvtnInfo and ExtraInfo above, is assigned by reference; if its
                // type is mutable, changing it through the clone also changes what the source
                // sees.
                e._HistoryData = this._HistoryData;
                e._Iban = this._Iban;
                e._Id_Lingua = this._Id_Lingua;
                e._Indirizzo = this._Indirizzo;
                e._Intra = this._Intra;
                e._IvaSospesa = this._IvaSospesa;
                e._IvaSplit = this._IvaSplit;
                e._Localita = this._Localita;
                e._Note_CF = this._Note_CF;
                e._NoteXML = this._NoteXML;
                e._NRea = this._NRea;
                e._Obsoleto = this._Obsoleto;
                e._PartitaIva = this._PartitaIva;
                e._PdAbilita = this._PdAbilita;
                e._PdBrk4Agente_1 = this._PdBrk4Agente_1;
                e._PdBrk4Agente_2 = this._PdBrk4Agente_2;
                e._PdBrk4ClienteFornitore = this._PdBrk4ClienteFornitore;
                e._PdBrk4DestinazioneDiversa = this._PdBrk4DestinazioneDiversa;
                e._PdBrk4DocumentoPrelevato = this._PdBrk4DocumentoPrelevato;
                e._PdBrk4Pagamento = this._PdBrk4Pagamento;
                e._PdBrk4SedeAmministrativa = this._PdBrk4SedeAmministrativa;
                e._PdBrk4Zona = this._PdBrk4Zona;
                e._PdInt4ClienteFatturazione = this._PdInt4ClienteFatturazione;
                e._PdPriorita = this._PdPriorita;
                e._Peppol_Endpoint = this._Peppol_Endpoint;
                e._ProceduraConcorsuale = this._ProceduraConcorsuale;
                e._ProspectCliente = this._ProspectCliente;
                e._ProspectFornitore = this._ProspectFornitore;
                e._Provvigione = this._Provvigione;
                e._RF_Cd_Nazione = this._RF_Cd_Nazione;
                e._RF_Cognome = this._RF_Cognome;
                e._RF_Nome = this._RF_Nome;
                e._RF_PartitaIva = this._RF_PartitaIva;
                e._RF_RagioneSociale = this._RF_RagioneSociale;
                e._Ricarica = this._Ricarica;
                e._Ritenuta = this._Ritenuta;
                e._SCGiornoFisso1 = this._SCGiornoFisso1;
                e._SCGiornoFisso2 = this._SCGiornoFisso2;
                e._SCGiornoFisso3 = this._SCGiornoFisso3;
                e._Sconto = this._Sconto;
                e._SDD_DtMandato = this._SDD_DtMandato;
                e._SDD_IdMandato = this._SDD_IdMandato;
                e._SO_Cap = this._SO_Cap;
                e._SO_Cd_Nazione = this._SO_Cd_Nazione;
                e._SO_Cd_Provincia = this._SO_Cd_Provincia;
                e._SO_Indirizzo = this._SO_Indirizzo;
                e._SO_Localita = this._SO_Localita;
                e._SO_NumeroCivico = this._SO_NumeroCivico;
                e._SpeseBolli = this._SpeseBolli;
                e._SpeseIncasso = this._SpeseIncasso;
                e._TipoCF = this._TipoCF;
                e._TipoCF_1 = this._TipoCF_1;
                e._TipoDitta = this._TipoDitta;
                e._TipoFattura = this._TipoFattura;
                e._UE = this._UE;
                // Ts is copied along with the data columns, so the clone reports the same Ts value
                // as its source.
                e._Ts = this._Ts;
                
			}
			else
			{			    
                // Each lookup passes the source's current field as the fallback, so a column
                // absent from changes keeps the original value. Example: with changes =
                // {"Descrizione": "Nuovo"} only Descrizione comes from the dictionary; Cd_CF stays
                // the original key but still goes through AdjustValue with false and 7. Supplying
                // a "Cd_CF" key replaces the key column itself.
                e._Cd_CF = this.AdjustValue(changes.GetValueOrDefault("Cd_CF", this._Cd_CF), false, 7);
                // Attributi takes the looked-up value as is, with no AdjustValue call; the same
                // holds for the other columns assigned without it, such as Cliente, the Escluso
                // columns, the Pd columns, SpeseBolli and UE.
                e._Attributi = changes.GetValueOrDefault("Attributi", this._Attributi);
                // AdjustValue gets the looked-up value, a boolean and, for most code columns, an
                // integer that varies by column (11 here, 3 for the Cd_CFClasse and Cd_CFGruppo
                // columns, 12 for the Cd_CGConto columns). Where the integer is left out, as for
                // CAP on the next line, whatever overload or default AdjustValue defines for that
                // case applies.
                e._BicCode = this.AdjustValue(changes.GetValueOrDefault("BicCode", this._BicCode), true, 11);
                e._CAP = this.AdjustValue(changes.GetValueOrDefault("CAP", this._CAP), true);
                // Cd_AbiCab is one of the few columns passed false instead of true; the others are
                // Cd_CF, Cd_VL, ContoCorrente, Descrizione, Provvigione, Ricarica, Sconto, TipoCF
                // and TipoDitta.
                e._Cd_AbiCab = this.AdjustValue(changes.GetValueOrDefault("Cd_AbiCab", this._Cd_AbiCab), false);
                e._Cd_AE_Atecofin = this.AdjustValue(changes.GetValueOrDefault("Cd_AE_Atecofin", this._Cd_AE_Atecofin), true, 6);
                e._Cd_AE_NaturaGiuridica = this.AdjustValue(changes.GetValueOrDefault("Cd_AE_NaturaGiuridica", this._Cd_AE_NaturaGiuridica), true, 2);
                e._Cd_Agente_1 = this.AdjustValue(changes.GetValueOrDefault("Cd_Agente_1", this._Cd_Agente_1), true, 3);
                e._Cd_Agente_2 = this.AdjustValue(changes.GetValueOrDefault("Cd_Agente_2", this._Cd_Agente_2), true, 3);
                e._Cd_Aliquota = this.AdjustValue(changes.GetValueOrDefault("Cd_Aliquota", this._Cd_Aliquota), true, 3);
                e._Cd_CACda = this.AdjustValue(changes.GetValueOrDefault("Cd_CACda", this._Cd_CACda), true);
                // Cd_CF_BPoint and Cd_CF_Fatt use 7, the same integer as Cd_CF, but pass true
                // where Cd_CF passes false.
                e._Cd_CF_BPoint = this.AdjustValue(changes.GetValueOrDefault("Cd_CF_BPoint", this._Cd_CF_BPoint), true, 7);
                e._Cd_CF_Fatt = this.AdjustValue(changes.GetValueOrDefault("Cd_CF_Fatt", this._Cd_CF_Fatt), true, 7);
                e._Cd_CFClasse1 = this.AdjustValue(changes.GetValueOrDefault("Cd_CFClasse1", this._Cd_CFClasse1), true, 3);
                e._Cd_CFClasse2 = this.AdjustValue(changes.GetValueOrDefault("Cd_CFClasse2", this._Cd_CFClasse2), true, 3);
                e._Cd_CFClasse3 = this.AdjustValue(changes.GetValueOrDefault("Cd_CFClasse3", this._Cd_CFClasse3), true, 3);
                e._Cd_CFGruppo1 = this.AdjustValue(changes.GetValueOrDefault("Cd_CFGruppo1", this._Cd_CFGruppo1), true, 3);
                e._Cd_CFGruppo2 = this.AdjustValue(changes.GetValueOrDefault("Cd_CFGruppo2", this._Cd_CFGruppo2), true, 3);
                e._Cd_CFGruppo3 = this.AdjustValue(changes.GetValueOrDefault("Cd_CFGruppo3", this._Cd_CFGruppo3), true, 3);
                e._Cd_CFSettore = this.AdjustValue(changes.GetValueOrDefault("Cd_CFSettore", this._Cd_CFSettore), true, 3);
                e._Cd_CFStato = this.AdjustValue(changes.GetValueOrDefault("Cd_CFStato", this._Cd_CFStato), true, 3);
                e._Cd_CFZona = this.AdjustValue(changes.GetValueOrDefault("Cd_CFZona", this._Cd_CFZona), true, 3);
                // The three Cd_CGConto columns share the arguments true and 12; 12 is the largest
                // integer passed anywhere in this block.
                e._Cd_CGConto_Banca = this.AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Banca", this._Cd_CGConto_Banca), true, 12);
                e._Cd_CGConto_Mastro = this.AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Mastro", this._Cd_CGConto_Mastro), true, 12);
                e._Cd_CGConto_Merce = this.AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Merce", this._Cd_CGConto_Merce), true, 12);
                e._Cd_DOPorto = this.AdjustValue(changes.GetValueOrDefault("Cd_DOPorto", this._Cd_DOPorto), true, 3);
                e._Cd_DOSped = this.AdjustValue(changes.GetValueOrDefault("Cd_DOSped", this._Cd_DOSped), true, 3);
                e._Cd_DOVettore = this.AdjustValue(changes.GetValueOrDefault("Cd_DOVettore", this._Cd_DOVettore), true, 2);
                e._Cd_F24Comune = this.AdjustValue(changes.GetValueOrDefault("Cd_F24Comune", this._Cd_F24Comune), true, 4);
                e._Cd_IntraConsegna = this.AdjustValue(changes.GetValueOrDefault("Cd_IntraConsegna", this._Cd_IntraConsegna), true, 1);
                e._Cd_IntraTransazione = this.AdjustValue(changes.GetValueOrDefault("Cd_IntraTransazione", this._Cd_IntraTransazione), true, 2);
                e._Cd_IntraTrasporto = this.AdjustValue(changes.GetValueOrDefault("Cd_IntraTrasporto", this._Cd_IntraTrasporto), true, 1);
                // Cd_LS_1 and Cd_LS_2 take the same arguments as each other, true and 7.
                e._Cd_LS_1 = this.AdjustValue(changes.GetValueOrDefault("Cd_LS_1", this._Cd_LS_1), true, 7);
                e._Cd_LS_2 = this.AdjustValue(changes.GetValueOrDefault("Cd_LS_2", this._Cd_LS_2), true, 7);
                // The Cd_Nazione columns pass true with 2, as do Cd_NazioneIva, RF_Cd_Nazione and
                // SO_Cd_Nazione; Cd_NazioneProvincia is the exception and passes 5.
                e._Cd_Nazione = this.AdjustValue(changes.GetValueOrDefault("Cd_Nazione", this._Cd_Nazione), true, 2);
                e._Cd_Nazione_Destinazione = this.AdjustValue(changes.GetValueOrDefault("Cd_Nazione_Destinazione", this._Cd_Nazione_Destinazione), true, 2);
                e._Cd_Nazione_Origine = this.AdjustValue(changes.GetValueOrDefault("Cd_Nazione_Origine", this._Cd_Nazione_Origine), true, 2);
                e._Cd_Nazione_Provenienza = this.AdjustValue(changes.GetValueOrDefault("Cd_Nazione_Provenienza", this._Cd_Nazione_Provenienza), true, 2);
                e._Cd_NazioneIva = this.AdjustValue(changes.GetValueOrDefault("Cd_NazioneIva", this._Cd_NazioneIva), true, 2);
                e._Cd_NazioneProvincia = this.AdjustValue(changes.GetValueOrDefault("Cd_NazioneProvincia", this._Cd_NazioneProvincia), true, 5);
                e._Cd_ParcT = this.AdjustValue(changes.GetValueOrDefault("Cd_ParcT", this._Cd_ParcT), true, 10);
                e._Cd_PG = this.AdjustValue(changes.GetValueOrDefault("Cd_PG", this._Cd_PG), true, 4);
                e._Cd_Provincia = this.AdjustValue(changes.GetValueOrDefault("Cd_Provincia", this._Cd_Provincia), true, 3);
                e._Cd_Provincia_Destinazione = this.AdjustValue(changes.GetValueOrDefault("Cd_Provincia_Destinazione", this._Cd_Provincia_Destinazione), true, 3);
                e._Cd_Provincia_Origine = this.AdjustValue(changes.GetValueOrDefault("Cd_Provincia_Origine", this._Cd_Provincia_Origine), true, 3);
                e._Cd_ReverseCharge = this.AdjustValue(changes.GetValueOrDefault("Cd_ReverseCharge", this._Cd_ReverseCharge), true, 3);
                e._Cd_SL = this.AdjustValue(changes.GetValueOrDefault("Cd_SL", this._Cd_SL), true, 10);
                // Cd_VL pairs false with 3, while every other column given 3 in this block passes
                // true.
                e._Cd_VL = this.AdjustValue(changes.GetValueOrDefault("Cd_VL", this._Cd_VL), false, 3);
                // Cliente is read from changes without AdjustValue, so whatever the dictionary
                // holds under this key is assigned directly.
                e._Cliente = changes.GetValueOrDefault("Cliente", this._Cliente);
                e._CodiceFiscale = this.AdjustValue(changes.GetValueOrDefault("CodiceFiscale", this._CodiceFiscale), true);
                e._CodiceFPR = this.AdjustValue(changes.GetValueOrDefault("CodiceFPR", this._CodiceFPR), true);
                e._CodiceIPA = this.AdjustValue(changes.GetValueOrDefault("CodiceIPA", this._CodiceIPA), true, 6);
                e._Condominio = changes.GetValueOrDefault("Condominio", this._Condominio);
                e._ConsumatoreFinale = changes.GetValueOrDefault("ConsumatoreFinale", this._ConsumatoreFinale);
                // ContoCorrente and Descrizione both pass false and no integer.
                e._ContoCorrente = this.AdjustValue(changes.GetValueOrDefault("ContoCorrente", this._ContoCorrente), false);
                e._Descrizione = this.AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
                e._DF_Escluso = changes.GetValueOrDefault("DF_Escluso", this._DF_Escluso);
                e._Elenchi = changes.GetValueOrDefault("Elenchi", this._Elenchi);
                e._EntePubblico = changes.GetValueOrDefault("EntePubblico", this._EntePubblico);
                e._EsclusoBlackList = changes.GetValueOrDefault("EsclusoBlackList", this._EsclusoBlackList);
                e._EsclusoOver3000 = changes.GetValueOrDefault("EsclusoOver3000", this._EsclusoOver3000);
                e._EsclusoSpesometro = changes.GetValueOrDefault("EsclusoSpesometro", this._EsclusoSpesometro);
                e._EvtnInfo = changes.GetValueOrDefault("EvtnInfo", this._EvtnInfo);
                e._ExtraInfo = changes.GetValueOrDefault("ExtraInfo", this._ExtraInfo);
                e._FE_AddASW = changes.GetValueOrDefault("FE_AddASW", this._FE_AddASW);
                e._FE_Ignore_CodiceFPR = changes.GetValueOrDefault("FE_Ignore_CodiceFPR", this._FE_Ignore_CodiceFPR);
                e._Fido = changes.GetValueOrDefault("Fido", this._Fido);
                e._Fornitore = changes.GetValueOrDefault("Fornitore", this._Fornitore);
                e._FTE_AutoTipo = changes.GetValueOrDefault("FTE_AutoTipo", this._FTE_AutoTipo);
                // FTE_Cd_CN and FTE_RegimeFiscale go through AdjustValue, while FTE_AutoTipo just
                // above does not.
                e._FTE_Cd_CN = this.AdjustValue(changes.GetValueOrDefault("FTE_Cd_CN", this._FTE_Cd_CN), true, 3);
                e._FTE_RegimeFiscale = this.AdjustValue(changes.GetValueOrDefault("FTE_RegimeFiscale", this._FTE_RegimeFiscale), true, 4);
                // HistoryData is taken from changes as is; when the key is absent, the clone
                // shares the source's reference, just as in the null branch.
                e._HistoryData = changes.GetValueOrDefault("HistoryData", this._HistoryData);
                e._Iban = this.AdjustValue(changes.GetValueOrDefault("Iban", this._Iban), true);
                e._Id_Lingua = changes.GetValueOrDefault("Id_Lingua", this._Id_Lingua);
                e._Indirizzo = this.AdjustValue(changes.GetValueOrDefault("Indirizzo", this._Indirizzo), true);
                e._Intra = changes.GetValueOrDefault("Intra", this._Intra);
                e._IvaSospesa = changes.GetValueOrDefault("IvaSospesa", this._IvaSospesa);
                e._IvaSplit = changes.GetValueOrDefault("IvaSplit", this._IvaSplit);
                e._Localita = this.AdjustValue(changes.GetValueOrDefault("Localita", this._Localita), true);
                e._Note_CF = this.AdjustValue(changes.GetValueOrDefault("Note_CF", this._Note_CF), true);
                e._NoteXML = changes.GetValueOrDefault("NoteXML", this._NoteXML);
                e._NRea = this.AdjustValue(changes.GetValueOrDefault("NRea", this._NRea), true);
                e._Obsoleto = changes.GetValueOrDefault("Obsoleto", this._Obsoleto);
                e._PartitaIva = this.AdjustValue(changes.GetValueOrDefault("PartitaIva", this._PartitaIva), true);
                // The Pd columns from PdAbilita to PdPriorita are assigned straight from changes
                // with no AdjustValue call.
                e._PdAbilita = changes.GetValueOrDefault("PdAbilita", this._PdAbilita);
                e._PdBrk4Agente_1 = changes.GetValueOrDefault("PdBrk4Agente_1", this._PdBrk4Agente_1);
                e._PdBrk4Agente_2 = changes.GetValueOrDefault("PdBrk4Agente_2", this._PdBrk4Agente_2);
                e._PdBrk4ClienteFornitore = changes.GetValueOrDefault("PdBrk4ClienteFornitore", this._PdBrk4ClienteFornitore);
                e._PdBrk4DestinazioneDiversa = changes.GetValueOrDefault("PdBrk4DestinazioneDiversa", this._PdBrk4DestinazioneDiversa);
                e._PdBrk4DocumentoPrelevato = changes.GetValueOrDefault("PdBrk4DocumentoPrelevato", this._PdBrk4DocumentoPrelevato);
                e._PdBrk4Pagamento = changes.GetValueOrDefault("PdBrk4Pagamento", this._PdBrk4Pagamento);
                e._PdBrk4SedeAmministrativa = changes.GetValueOrDefault("PdBrk4SedeAmministrativa", this._PdBrk4SedeAmministrativa);
                e._PdBrk4Zona = changes.GetValueOrDefault("PdBrk4Zona", this._PdBrk4Zona);
                e._PdInt4ClienteFatturazione = changes.GetValueOrDefault("PdInt4ClienteFatturazione", this._PdInt4ClienteFatturazione);
                e._PdPriorita = changes.GetValueOrDefault("PdPriorita", this._PdPriorita);
                e._Peppol_Endpoint = this.AdjustValue(changes.GetValueOrDefault("Peppol_Endpoint", this._Peppol_Endpoint), true);
                e._ProceduraConcorsuale = changes.GetValueOrDefault("ProceduraConcorsuale", this._ProceduraConcorsuale);
                e._ProspectCliente = changes.GetValueOrDefault("ProspectCliente", this._ProspectCliente);
                e._ProspectFornitore = changes.GetValueOrDefault("ProspectFornitore", this._ProspectFornitore);
                // Provvigione, Ricarica and Sconto pass false and no integer.
                e._Provvigione = this.AdjustValue(changes.GetValueOrDefault("Provvigione", this._Provvigione), false);
                e._RF_Cd_Nazione = this.AdjustValue(changes.GetValueOrDefault("RF_Cd_Nazione", this._RF_Cd_Nazione), true, 2);
                e._RF_Cognome = this.AdjustValue(changes.GetValueOrDefault("RF_Cognome", this._RF_Cognome), true);
                e._RF_Nome = this.AdjustValue(changes.GetValueOrDefault("RF_Nome", this._RF_Nome), true);
                e._RF_PartitaIva = this.AdjustValue(changes.GetValueOrDefault("RF_PartitaIva", this._RF_PartitaIva), true);
                e._RF_RagioneSociale = this.AdjustValue(changes.GetValueOrDefault("RF_RagioneSociale", this._RF_RagioneSociale), true);
                e._Ricarica = this.AdjustValue(changes.GetValueOrDefault("Ricarica", this._Ricarica), false);
                e._Ritenuta = changes.GetValueOrDefault("Ritenuta", this._Ritenuta);
                e._SCGiornoFisso1 = changes.GetValueOrDefault("SCGiornoFisso1", this._SCGiornoFisso1);
                e._SCGiornoFisso2 = changes.GetValueOrDefault("SCGiornoFisso2", this._SCGiornoFisso2);
                e._SCGiornoFisso3 = changes.GetValueOrDefault("SCGiornoFisso3", this._SCGiornoFisso3);
                e._Sconto = this.AdjustValue(changes.GetValueOrDefault("Sconto", this._Sconto), false);
                // SDD_DtMandato is the only call in this block that gives AdjustValue just the
                // value, with neither the boolean nor the integer.
                e._SDD_DtMandato = this.AdjustValue(changes.GetValueOrDefault("SDD_DtMandato", this._SDD_DtMandato));
                e._SDD_IdMandato = this.AdjustValue(changes.GetValueOrDefault("SDD_IdMandato", this._SDD_IdMandato), true);
                e._SO_Cap = this.AdjustValue(changes.GetValueOrDefault("SO_Cap", this._SO_Cap), true);
                e._SO_Cd_Nazione = this.AdjustValue(changes.GetValueOrDefault("SO_Cd_Nazione", this._SO_Cd_Nazione), true, 2);
                e._SO_Cd_Provincia = this.AdjustValue(changes.GetValueOrDefault("SO_Cd_Provincia", this._SO_Cd_Provincia), true, 3);
                e._SO_Indirizzo = this.AdjustValue(changes.GetValueOrDefault("SO_Indirizzo", this._SO_Indirizzo), true);
                e._SO_Localita = this.AdjustValue(changes.GetValueOrDefault("SO_Localita", this._SO_Localita), true);
                e._SO_NumeroCivico = this.AdjustValue(changes.GetValueOrDefault("SO_NumeroCivico", this._SO_NumeroCivico), true);
                e._SpeseBolli = changes.GetValueOrDefault("SpeseBolli", this._SpeseBolli);
                e._SpeseIncasso = changes.GetValueOrDefault("SpeseIncasso", this._SpeseIncasso);
                // TipoCF and TipoDitta pass false with 1, while TipoCF_1 between them passes true
                // with 1; Cd_IntraConsegna and Cd_IntraTrasporto are the other columns given 1.
                e._TipoCF = this.AdjustValue(changes.GetValueOrDefault("TipoCF", this._TipoCF), false, 1);
                e._TipoCF_1 = this.AdjustValue(changes.GetValueOrDefault("TipoCF_1", this._TipoCF_1), true, 1);
                e._TipoDitta = this.AdjustValue(changes.GetValueOrDefault("TipoDitta", this._TipoDitta), false, 1);
                e._TipoFattura = changes.GetValueOrDefault("TipoFattura", this._TipoFattura);
                e._UE = changes.GetValueOrDefault("UE", this._UE);
                // Ts can be replaced through changes like any data column, and it does not go
                // through AdjustValue.
                e._Ts = changes.GetValueOrDefault("Ts", this._Ts);
                
			}
			

            // Both branches end here with the same instance e; nothing in this method attaches it
            // to a context or saves it, so what happens to the clone next is up to the caller.
            return e;
        }

	}

}
