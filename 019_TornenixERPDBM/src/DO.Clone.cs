/*
 * Prepares a DO entity mapped to table dbo.DO, keyed by Cd_DO, for saving through a context, and
 * produces field-by-field copies of it. AttachToContext rejects a context with deferred loading
 * on, attaches the entity through the base class, and then walks nine child collections, asking
 * each item to attach its own children as well. Clone builds a new DO from the backing fields,
 * either copying them as they are or reading each from an optional dictionary of overrides that
 * falls back to the current value. CloneBase returns the same copy typed as object, and
 * GetOriginalEntity forwards to the base class's generic lookup. Copies carry scalar fields only,
 * never the child collections.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Tornenix;
using Tornenix.ERP;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;

namespace Tornenix.ERP.DBM {
[Serializable]
[System.Diagnostics.DebuggerStepThrough]
[DebuggerDisplay("DO [{Cd_DO}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
[global::System.Data.Linq.Mapping.Table(Name = "dbo.DO")]
[DbTable(Name = "dbo.DO", PrimaryKeys = "Cd_DO")]
public partial class DO : DbmEntity {

    /// <summary>
    /// Associa l'entity ad un DataContext.
    /// </summary>
    /// <param name="attachChildren">Specifica se anche gli oggetti child vanno associati allo stesso DataContext.</param>
    public void AttachToContext(DC dc, bool attachChildren = true) {
        // The guard runs before base.AttachToContext, so with deferred loading on the exception
        // leaves this entity and all of its children unattached and stops the whole recursive
        // walk. A caller catching it has nothing to undo.
        if (dc.DeferredLoadingEnabled) {
            throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
        }
        // The entity itself is attached first, and the children follow. The ChangeTracker state
        // read on the next line is therefore the one in effect after the base attach.
        base.AttachToContext(dc);

        // The children are walked only when attachChildren is true and the tracked action is not
        // Insert. For an entity pending insert, the nine sets below are not visited here, whatever
        // they contain. With attachChildren false, only this entity is attached.
        if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert) {
            // Nine collections are walked in a fixed order, each with the same call. A new child
            // collection on DO has to get its own loop here, or its items stay unattached when the
            // parent is attached.
            foreach (var item in this.Set_DO_AutoTD) {
                // Passing true asks each child to attach its own children too, so one call on the
                // parent reaches every level reachable through these sets. The same context dc is
                // shared by all of them.
                item.AttachToContext(dc, true);
            }
            // Set_DODOPrel and Set_DODOPrel_Prelevabile are separate collections and are walked
            // separately. Both must keep their loops.
            foreach (var item in this.Set_DODOPrel) {
                item.AttachToContext(dc, true);
            }
            foreach (var item in this.Set_DODOPrel_Prelevabile) {
                item.AttachToContext(dc, true);
            }
            foreach (var item in this.Set_DORig) {
                item.AttachToContext(dc, true);
            }
            foreach (var item in this.Set_DOSpesa) {
                item.AttachToContext(dc, true);
            }
            foreach (var item in this.Set_DOTes) {
                item.AttachToContext(dc, true);
            }
            // Items in Set_GPAttivita_Act_Cd_DO are attached like the other sets, with the
            // recursive flag set.
            foreach (var item in this.Set_GPAttivita_Act_Cd_DO) {
                item.AttachToContext(dc, true);
            }
            foreach (var item in this.Set_OperatoreDO) {
                item.AttachToContext(dc, true);
            }
            // This is the last collection walked. Once it finishes, AttachToContext returns
            // without a value.
            foreach (var item in this.Set_OrsDO2) {
                item.AttachToContext(dc, true);
            }
        }

    }

    /// <summary>
    /// Clona la Entity template allocando una nuova Entity.
    /// </summary>
    /// <param name="changes">
    /// Consente di popolare i campi della nuova Entity sovrascrivendo il valore derivato dalla Entity di input.
    /// La sintassi è la seguente:<br/>
    /// <code>
    /// entity.Clone(new Dictionary<![CDATA[<string, object>]]>{{ "CampoTS", entity.CampoTS }, {"CampoDecimal", 0.0M}});
    /// </code>
    /// </param>
    /// <returns></returns>
    public DO Clone(Dictionary<string, object> changes = null) {
        // The copy is created empty and filled field by field. Clone makes no AttachToContext
        // call, so the copy is not attached to any context, and none of the Set_ collections are
        // copied.
        var _entity = new DO();
        
        // A null dictionary copies every field as it is, with no AdjustValue call. A dictionary,
        // even an empty one, sends selected fields through AdjustValue, so Clone(null) and
        // Clone(new Dictionary<string, object>()) can give different values for those fields.
        if (changes == null) {
            // The primary key is copied unchanged. A null-branch clone has the same Cd_DO as its
            // source, so a copy that should become a separate row needs the dictionary branch with
            // a new "Cd_DO" entry.
            _entity._Cd_DO = this._Cd_DO;
            _entity._AggiornaUltimoCosto = this._AggiornaUltimoCosto;
            _entity._AggiornaUltimoCosto_AM = this._AggiornaUltimoCosto_AM;
            _entity._ARLottoAuto = this._ARLottoAuto;
            _entity._ArrotondamentoC = this._ArrotondamentoC;
            _entity._ArrotondamentoN = this._ArrotondamentoN;
            _entity._AutoArchivia = this._AutoArchivia;
            _entity._BloccaContabilizzati = this._BloccaContabilizzati;
            _entity._CAEnabled = this._CAEnabled;
            _entity._CAGenerate = this._CAGenerate;
            _entity._Cd_CGCausale = this._Cd_CGCausale;
            _entity._Cd_CN = this._Cd_CN;
            _entity._Cd_DOAspBene = this._Cd_DOAspBene;
            _entity._Cd_DOPorto = this._Cd_DOPorto;
            _entity._Cd_DOSped = this._Cd_DOSped;
            _entity._Cd_DOTrasporto = this._Cd_DOTrasporto;
            _entity._Cd_DOVettore_1 = this._Cd_DOVettore_1;
            _entity._Cd_DOVettore_2 = this._Cd_DOVettore_2;
            _entity._Cd_LS_1 = this._Cd_LS_1;
            _entity._Cd_LS_2 = this._Cd_LS_2;
            _entity._Cd_LS_C = this._Cd_LS_C;
            _entity._Cd_MGCausale = this._Cd_MGCausale;
            _entity._Cd_ParcT = this._Cd_ParcT;
            _entity._Cd_RRConfig = this._Cd_RRConfig;
            _entity._CGDefinitivo = this._CGDefinitivo;
            _entity._CliFor = this._CliFor;
            _entity._Contabile = this._Contabile;
            // Strings are assigned by reference. Since strings are immutable, the copy and the
            // source can't affect each other through these fields.
            _entity._Descrizione = this._Descrizione;
            _entity._DescrizioneAutoTD = this._DescrizioneAutoTD;
            _entity._DescrizioneBreve = this._DescrizioneBreve;
            _entity._DICheck = this._DICheck;
            _entity._DIEnabled = this._DIEnabled;
            _entity._DIExecutive = this._DIExecutive;
            _entity._DISave = this._DISave;
            _entity._Esecutivo = this._Esecutivo;
            _entity._ExportToAdw = this._ExportToAdw;
            _entity._FFC_DefaultDataCarico = this._FFC_DefaultDataCarico;
            _entity._FFC_MostraRiferimentoCarico = this._FFC_MostraRiferimentoCarico;
            _entity._FTE_AutoOnly = this._FTE_AutoOnly;
            _entity._FTE_AutoTD = this._FTE_AutoTD;
            _entity._FTE_AutoTD_Cd_DO = this._FTE_AutoTD_Cd_DO;
            _entity._FTE_AutoTD_UI = this._FTE_AutoTD_UI;
            _entity._FTE_AutoTipo = this._FTE_AutoTipo;
            _entity._FTE_DIRif = this._FTE_DIRif;
            _entity._FTE_DIRifTipo = this._FTE_DIRifTipo;
            _entity._FTE_NotaIva = this._FTE_NotaIva;
            _entity._FTE_NoteR = this._FTE_NoteR;
            _entity._FTE_NoteRDes = this._FTE_NoteRDes;
            _entity._FTE_NoteT = this._FTE_NoteT;
            _entity._FTE_NoteTCon = this._FTE_NoteTCon;
            _entity._FTE_NoteTTipo = this._FTE_NoteTTipo;
            _entity._FTE_RigaRif = this._FTE_RigaRif;
            _entity._FTE_Scadenze = this._FTE_Scadenze;
            _entity._FTE_TipoDocumento = this._FTE_TipoDocumento;
            _entity._FTE_TipoScontoR = this._FTE_TipoScontoR;
            _entity._FTE_TipoScontoT = this._FTE_TipoScontoT;
            _entity._FTE_TutteLeRighe = this._FTE_TutteLeRighe;
            _entity._ImportiIvati = this._ImportiIvati;
            _entity._IvaPerRiga = this._IvaPerRiga;
            _entity._Modificabile = this._Modificabile;
            _entity._MtrEnabled = this._MtrEnabled;
            _entity._MtrFormat = this._MtrFormat;
            _entity._MtrInputMask = this._MtrInputMask;
            _entity._NoteDO = this._NoteDO;
            _entity._PkLstEnabled = this._PkLstEnabled;
            _entity._PkLstFormat = this._PkLstFormat;
            _entity._PkLstInputMask = this._PkLstInputMask;
            _entity._PkLstMode = this._PkLstMode;
            _entity._Prelevabile = this._Prelevabile;
            _entity._PromozioniADataConsegna = this._PromozioniADataConsegna;
            _entity._Provvigione = this._Provvigione;
            _entity._ProvvigioneRiga_1 = this._ProvvigioneRiga_1;
            _entity._ProvvigioneRiga_2 = this._ProvvigioneRiga_2;
            _entity._RiportaNoteAR = this._RiportaNoteAR;
            _entity._RR_Enabled = this._RR_Enabled;
            _entity._Sconto = this._Sconto;
            _entity._ScontoCassa = this._ScontoCassa;
            _entity._ScontoRiga = this._ScontoRiga;
            _entity._SegnoFatturato = this._SegnoFatturato;
            _entity._SegnoFido = this._SegnoFido;
            _entity._SegnoSCPrevista = this._SegnoSCPrevista;
            // In this branch TipoDocumento, CliFor and the other fields that the dictionary branch
            // adjusts are taken exactly as stored on the source.
            _entity._TipoDocumento = this._TipoDocumento;
            _entity._UIAbilitaTipoPC = this._UIAbilitaTipoPC;
            _entity._UIChkDisponibile = this._UIChkDisponibile;
            _entity._UIChkDisponibileImmediato = this._UIChkDisponibileImmediato;
            _entity._UIChkFido = this._UIChkFido;
            _entity._UIChkFidoBlk = this._UIChkFidoBlk;
            _entity._UIChkFidoBlkE = this._UIChkFidoBlkE;
            _entity._UIChkFidoBO = this._UIChkFidoBO;
            _entity._UIChkFidoFin = this._UIChkFidoFin;
            _entity._UIChkFidoOC = this._UIChkFidoOC;
            _entity._UIChkFidoVis = this._UIChkFidoVis;
            _entity._UIChkGiacenza = this._UIChkGiacenza;
            _entity._UIMGMovEdit = this._UIMGMovEdit;
            _entity._UIPropDataConsegna = this._UIPropDataConsegna;
            _entity._UIPropDataOra = this._UIPropDataOra;
            _entity._UIRigaRifExp = this._UIRigaRifExp;
            _entity._UIRigaRifGenera = this._UIRigaRifGenera;
            _entity._UIRigaRifPreleva = this._UIRigaRifPreleva;
            // The Ts value is copied as well, so a null-branch clone holds the same Ts as the
            // entity it came from.
            _entity._Ts = this._Ts;
        }
        else {
            // Every line in this branch reads its key, which is the field name without the leading
            // underscore, and falls back to this entity's current value when the key is absent.
            // For example, Clone(new Dictionary<string, object>{{"Descrizione", "X"}}) gives a
            // copy whose Descrizione comes from "X" and whose other fields come from this entity.
            // With the default comparer a key is matched case-sensitively, so "descrizione" would
            // be ignored and the source value kept.
            _entity._Cd_DO = AdjustValue(changes.GetValueOrDefault("Cd_DO", this._Cd_DO), false, 3);
            _entity._AggiornaUltimoCosto = changes.GetValueOrDefault("AggiornaUltimoCosto", this._AggiornaUltimoCosto);
            _entity._AggiornaUltimoCosto_AM = changes.GetValueOrDefault("AggiornaUltimoCosto_AM", this._AggiornaUltimoCosto_AM);
            _entity._ARLottoAuto = changes.GetValueOrDefault("ARLottoAuto", this._ARLottoAuto);
            // The flag and the number passed to AdjustValue differ per field. Here ArrotondamentoC
            // gets false and 1, while Cd_DO above gets false and 3. When adding a field, give it
            // its own pair rather than copying a neighbouring line.
            _entity._ArrotondamentoC = AdjustValue(changes.GetValueOrDefault("ArrotondamentoC", this._ArrotondamentoC), false, 1);
            // ArrotondamentoN is read with no AdjustValue call, unlike ArrotondamentoC just above.
            // Each field's handling is set individually.
            _entity._ArrotondamentoN = changes.GetValueOrDefault("ArrotondamentoN", this._ArrotondamentoN);
            _entity._AutoArchivia = changes.GetValueOrDefault("AutoArchivia", this._AutoArchivia);
            _entity._BloccaContabilizzati = changes.GetValueOrDefault("BloccaContabilizzati", this._BloccaContabilizzati);
            _entity._CAEnabled = changes.GetValueOrDefault("CAEnabled", this._CAEnabled);
            _entity._CAGenerate = changes.GetValueOrDefault("CAGenerate", this._CAGenerate);
            // From here through Cd_RRConfig, most code fields are passed with the flag true. Cd_DO
            // and Cd_CN, by contrast, take false with the same number 3.
            _entity._Cd_CGCausale = AdjustValue(changes.GetValueOrDefault("Cd_CGCausale", this._Cd_CGCausale), true, 3);
            _entity._Cd_CN = AdjustValue(changes.GetValueOrDefault("Cd_CN", this._Cd_CN), false, 3);
            _entity._Cd_DOAspBene = AdjustValue(changes.GetValueOrDefault("Cd_DOAspBene", this._Cd_DOAspBene), true, 3);
            _entity._Cd_DOPorto = AdjustValue(changes.GetValueOrDefault("Cd_DOPorto", this._Cd_DOPorto), true, 3);
            _entity._Cd_DOSped = AdjustValue(changes.GetValueOrDefault("Cd_DOSped", this._Cd_DOSped), true, 3);
            _entity._Cd_DOTrasporto = AdjustValue(changes.GetValueOrDefault("Cd_DOTrasporto", this._Cd_DOTrasporto), true, 3);
            // The two Cd_DOVettore fields take the number 2, unlike the 3 used by the neighbouring
            // Cd_DO* fields.
            _entity._Cd_DOVettore_1 = AdjustValue(changes.GetValueOrDefault("Cd_DOVettore_1", this._Cd_DOVettore_1), true, 2);
            _entity._Cd_DOVettore_2 = AdjustValue(changes.GetValueOrDefault("Cd_DOVettore_2", this._Cd_DOVettore_2), true, 2);
            // The three Cd_LS fields share the pair true, 7.
            _entity._Cd_LS_1 = AdjustValue(changes.GetValueOrDefault("Cd_LS_1", this._Cd_LS_1), true, 7);
            _entity._Cd_LS_2 = AdjustValue(changes.GetValueOrDefault("Cd_LS_2", this._Cd_LS_2), true, 7);
            _entity._Cd_LS_C = AdjustValue(changes.GetValueOrDefault("Cd_LS_C", this._Cd_LS_C), true, 7);
            _entity._Cd_MGCausale = AdjustValue(changes.GetValueOrDefault("Cd_MGCausale", this._Cd_MGCausale), true, 3);
            // Cd_ParcT and Cd_RRConfig both take the pair true, 10.
            _entity._Cd_ParcT = AdjustValue(changes.GetValueOrDefault("Cd_ParcT", this._Cd_ParcT), true, 10);
            _entity._Cd_RRConfig = AdjustValue(changes.GetValueOrDefault("Cd_RRConfig", this._Cd_RRConfig), true, 10);
            _entity._CGDefinitivo = changes.GetValueOrDefault("CGDefinitivo", this._CGDefinitivo);
            _entity._CliFor = AdjustValue(changes.GetValueOrDefault("CliFor", this._CliFor), false, 1);
            _entity._Contabile = changes.GetValueOrDefault("Contabile", this._Contabile);
            // Descrizione, DescrizioneAutoTD and DescrizioneBreve call AdjustValue with a flag and
            // no number. DescrizioneAutoTD gets true, and the other two get false.
            _entity._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
            _entity._DescrizioneAutoTD = AdjustValue(changes.GetValueOrDefault("DescrizioneAutoTD", this._DescrizioneAutoTD), true);
            _entity._DescrizioneBreve = AdjustValue(changes.GetValueOrDefault("DescrizioneBreve", this._DescrizioneBreve), false);
            _entity._DICheck = changes.GetValueOrDefault("DICheck", this._DICheck);
            _entity._DIEnabled = changes.GetValueOrDefault("DIEnabled", this._DIEnabled);
            _entity._DIExecutive = changes.GetValueOrDefault("DIExecutive", this._DIExecutive);
            _entity._DISave = changes.GetValueOrDefault("DISave", this._DISave);
            _entity._Esecutivo = changes.GetValueOrDefault("Esecutivo", this._Esecutivo);
            _entity._ExportToAdw = changes.GetValueOrDefault("ExportToAdw", this._ExportToAdw);
            _entity._FFC_DefaultDataCarico = changes.GetValueOrDefault("FFC_DefaultDataCarico", this._FFC_DefaultDataCarico);
            _entity._FFC_MostraRiferimentoCarico = changes.GetValueOrDefault("FFC_MostraRiferimentoCarico", this._FFC_MostraRiferimentoCarico);
            _entity._FTE_AutoOnly = changes.GetValueOrDefault("FTE_AutoOnly", this._FTE_AutoOnly);
            _entity._FTE_AutoTD = changes.GetValueOrDefault("FTE_AutoTD", this._FTE_AutoTD);
            // FTE_AutoTD_Cd_DO takes the same number 3 as Cd_DO, but with the flag true instead of
            // false.
            _entity._FTE_AutoTD_Cd_DO = AdjustValue(changes.GetValueOrDefault("FTE_AutoTD_Cd_DO", this._FTE_AutoTD_Cd_DO), true, 3);
            _entity._FTE_AutoTD_UI = changes.GetValueOrDefault("FTE_AutoTD_UI", this._FTE_AutoTD_UI);
            _entity._FTE_AutoTipo = changes.GetValueOrDefault("FTE_AutoTipo", this._FTE_AutoTipo);
            _entity._FTE_DIRif = changes.GetValueOrDefault("FTE_DIRif", this._FTE_DIRif);
            _entity._FTE_DIRifTipo = changes.GetValueOrDefault("FTE_DIRifTipo", this._FTE_DIRifTipo);
            _entity._FTE_NotaIva = changes.GetValueOrDefault("FTE_NotaIva", this._FTE_NotaIva);
            _entity._FTE_NoteR = changes.GetValueOrDefault("FTE_NoteR", this._FTE_NoteR);
            _entity._FTE_NoteRDes = changes.GetValueOrDefault("FTE_NoteRDes", this._FTE_NoteRDes);
            _entity._FTE_NoteT = changes.GetValueOrDefault("FTE_NoteT", this._FTE_NoteT);
            _entity._FTE_NoteTCon = changes.GetValueOrDefault("FTE_NoteTCon", this._FTE_NoteTCon);
            _entity._FTE_NoteTTipo = changes.GetValueOrDefault("FTE_NoteTTipo", this._FTE_NoteTTipo);
            _entity._FTE_RigaRif = changes.GetValueOrDefault("FTE_RigaRif", this._FTE_RigaRif);
            _entity._FTE_Scadenze = changes.GetValueOrDefault("FTE_Scadenze", this._FTE_Scadenze);
            // FTE_TipoDocumento is the only field adjusted with the number 4. The other FTE_
            // fields around it are read directly.
            _entity._FTE_TipoDocumento = AdjustValue(changes.GetValueOrDefault("FTE_TipoDocumento", this._FTE_TipoDocumento), true, 4);
            _entity._FTE_TipoScontoR = changes.GetValueOrDefault("FTE_TipoScontoR", this._FTE_TipoScontoR);
            _entity._FTE_TipoScontoT = changes.GetValueOrDefault("FTE_TipoScontoT", this._FTE_TipoScontoT);
            _entity._FTE_TutteLeRighe = changes.GetValueOrDefault("FTE_TutteLeRighe", this._FTE_TutteLeRighe);
            _entity._ImportiIvati = changes.GetValueOrDefault("ImportiIvati", this._ImportiIvati);
            _entity._IvaPerRiga = changes.GetValueOrDefault("IvaPerRiga", this._IvaPerRiga);
            _entity._Modificabile = changes.GetValueOrDefault("Modificabile", this._Modificabile);
            _entity._MtrEnabled = changes.GetValueOrDefault("MtrEnabled", this._MtrEnabled);
            // The format fields MtrFormat and PkLstFormat take false, 2. Their InputMask
            // companions take only the flag false.
            _entity._MtrFormat = AdjustValue(changes.GetValueOrDefault("MtrFormat", this._MtrFormat), false, 2);
            _entity._MtrInputMask = AdjustValue(changes.GetValueOrDefault("MtrInputMask", this._MtrInputMask), false);
            // NoteDO gets the flag true with no number, like DescrizioneAutoTD and UIRigaRifExp.
            _entity._NoteDO = AdjustValue(changes.GetValueOrDefault("NoteDO", this._NoteDO), true);
            _entity._PkLstEnabled = changes.GetValueOrDefault("PkLstEnabled", this._PkLstEnabled);
            _entity._PkLstFormat = AdjustValue(changes.GetValueOrDefault("PkLstFormat", this._PkLstFormat), false, 2);
            _entity._PkLstInputMask = AdjustValue(changes.GetValueOrDefault("PkLstInputMask", this._PkLstInputMask), false);
            _entity._PkLstMode = changes.GetValueOrDefault("PkLstMode", this._PkLstMode);
            _entity._Prelevabile = changes.GetValueOrDefault("Prelevabile", this._Prelevabile);
            _entity._PromozioniADataConsegna = changes.GetValueOrDefault("PromozioniADataConsegna", this._PromozioniADataConsegna);
            // The three Provvigione fields and the three Sconto fields below all call AdjustValue
            // with false only. If an override reaches them through the dictionary, it passes
            // through that call before being stored.
            _entity._Provvigione = AdjustValue(changes.GetValueOrDefault("Provvigione", this._Provvigione), false);
            _entity._ProvvigioneRiga_1 = AdjustValue(changes.GetValueOrDefault("ProvvigioneRiga_1", this._ProvvigioneRiga_1), false);
            _entity._ProvvigioneRiga_2 = AdjustValue(changes.GetValueOrDefault("ProvvigioneRiga_2", this._ProvvigioneRiga_2), false);
            _entity._RiportaNoteAR = changes.GetValueOrDefault("RiportaNoteAR", this._RiportaNoteAR);
            _entity._RR_Enabled = changes.GetValueOrDefault("RR_Enabled", this._RR_Enabled);
            _entity._Sconto = AdjustValue(changes.GetValueOrDefault("Sconto", this._Sconto), false);
            _entity._ScontoCassa = AdjustValue(changes.GetValueOrDefault("ScontoCassa", this._ScontoCassa), false);
            _entity._ScontoRiga = AdjustValue(changes.GetValueOrDefault("ScontoRiga", this._ScontoRiga), false);
            _entity._SegnoFatturato = changes.GetValueOrDefault("SegnoFatturato", this._SegnoFatturato);
            _entity._SegnoFido = changes.GetValueOrDefault("SegnoFido", this._SegnoFido);
            _entity._SegnoSCPrevista = changes.GetValueOrDefault("SegnoSCPrevista", this._SegnoSCPrevista);
            // TipoDocumento takes the same pair, false and 1, as CliFor and ArrotondamentoC.
            _entity._TipoDocumento = AdjustValue(changes.GetValueOrDefault("TipoDocumento", this._TipoDocumento), false, 1);
            _entity._UIAbilitaTipoPC = changes.GetValueOrDefault("UIAbilitaTipoPC", this._UIAbilitaTipoPC);
            _entity._UIChkDisponibile = changes.GetValueOrDefault("UIChkDisponibile", this._UIChkDisponibile);
            _entity._UIChkDisponibileImmediato = changes.GetValueOrDefault("UIChkDisponibileImmediato", this._UIChkDisponibileImmediato);
            _entity._UIChkFido = changes.GetValueOrDefault("UIChkFido", this._UIChkFido);
            _entity._UIChkFidoBlk = changes.GetValueOrDefault("UIChkFidoBlk", this._UIChkFidoBlk);
            _entity._UIChkFidoBlkE = changes.GetValueOrDefault("UIChkFidoBlkE", this._UIChkFidoBlkE);
            _entity._UIChkFidoBO = changes.GetValueOrDefault("UIChkFidoBO", this._UIChkFidoBO);
            _entity._UIChkFidoFin = changes.GetValueOrDefault("UIChkFidoFin", this._UIChkFidoFin);
            _entity._UIChkFidoOC = changes.GetValueOrDefault("UIChkFidoOC", this._UIChkFidoOC);
            _entity._UIChkFidoVis = changes.GetValueOrDefault("UIChkFidoVis", this._UIChkFidoVis);
            _entity._UIChkGiacenza = changes.GetValueOrDefault("UIChkGiacenza", this._UIChkGiacenza);
            _entity._UIMGMovEdit = changes.GetValueOrDefault("UIMGMovEdit", this._UIMGMovEdit);
            _entity._UIPropDataConsegna = changes.GetValueOrDefault("UIPropDataConsegna", this._UIPropDataConsegna);
            _entity._UIPropDataOra = changes.GetValueOrDefault("UIPropDataOra", this._UIPropDataOra);
            // UIRigaRifExp is the only UI field sent through AdjustValue. The other UI flags are
            // stored as read.
            _entity._UIRigaRifExp = AdjustValue(changes.GetValueOrDefault("UIRigaRifExp", this._UIRigaRifExp), true);
            _entity._UIRigaRifGenera = changes.GetValueOrDefault("UIRigaRifGenera", this._UIRigaRifGenera);
            _entity._UIRigaRifPreleva = changes.GetValueOrDefault("UIRigaRifPreleva", this._UIRigaRifPreleva);
            // Ts can be overridden like any other field, as the usage example in the Clone
            // documentation shows. Without a "Ts" key, the copy keeps the source's Ts value.
            _entity._Ts = changes.GetValueOrDefault("Ts", this._Ts);
        }

        // The same new instance is returned from both branches. CloneBase hands this result back
        // typed as object, with the same changes argument, including null.
        return _entity;
    }

    /// <summary>
    /// Clona la Entity derivando da DbmEntity.
    /// A differenza del metodo <seealso cref="Clone(Dictionary<string, object>)"/> restituisce il tipo generico DbmEntity.
    /// </summary>
    /// <param name="changes"></param>
    /// <returns></returns>
    public override object CloneBase(Dictionary<string, object> changes) => Clone(changes);

    /// <summary>
    /// Restituisce la copia dell'originale della Entity alla quale è associato il ChangeTracker.<br/>
    /// Restituisce null se la Entity non è associata al ChangeTracker.
    /// </summary>
    /// <returns></returns>
    public DO GetOriginalEntity() => base.GetOriginalEntity<DO>();

}; // CLASS {DO}
}
