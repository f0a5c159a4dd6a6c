/*
 * Wraps a document row held in a Tornenix.ERP.DBM.DORig entity as an object whose properties read
 * and write that Entity directly, with computed values exposed read-only and left out of JSON.
 * After JSON deserialization a callback passes the fields through AdjustValue and then calls an
 * overridable hook. The row owns two child sets: pack-list rows built over the entity's own
 * collection, and Matricole records supplied by a derived class. LoadChildren, ValidateChecks and
 * AttachToContext each handle the row first and then walk both sets in the same order. A static
 * helper gathers the referenced records that validation needs, keyed by the DORig property that
 * points at them. Constructors must set Entity before the child sets are created from it.
 */
using Tornenix.CDM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Xml.Linq;

namespace Tornenix.ERP.CDM.DOTes
{
    /// <summary>
    /// Abstract base for the row object: a derived class must supply LoadMatricoleEntities and may
    /// override the virtual loading, validation and attach steps. Every data property forwards to
    /// Entity with no field of its own, so the DBM entity is the only storage and a change made
    /// through either object is seen by both.
    /// </summary>
    public abstract class DORigBase : CdmEntity<Tornenix.ERP.DBM.DORig>
    {
        #region protected abstract List<Matricole> LoadMatricoleEntities(DC dc, LoadCtx loadCtx)
        /// <summary>
        /// Called from loadMatricole during LoadChildren, and its list is handed to Set_Matricole.
        /// The base class passes no filter here, unlike the pack-list query which filters on
        /// Id_DORig, so the implementation must choose which records belong to this row.
        /// </summary>
        protected abstract List<Matricole> LoadMatricoleEntities(DC dc, LoadCtx loadCtx);
        #endregion

        #region public byte CADurata { get; set; }
        public byte CADurata
        {
            get { return Entity.CADurata; }
            set { Entity.CADurata = value; }
        }
        #endregion

        #region public decimal Cambio { get; set; }
        public decimal Cambio
        {
            get { return Entity.Cambio; }
            set { Entity.Cambio = value; }
        }
        #endregion

        #region public short CAPartenza { get; set; }
        public short CAPartenza
        {
            get { return Entity.CAPartenza; }
            set { Entity.CAPartenza = value; }
        }
        #endregion

        #region public string Cd_Aliquota { get; set; }
        public string Cd_Aliquota
        {
            get { return Entity.Cd_Aliquota; }
            set { Entity.Cd_Aliquota = value;  }
        }
        #endregion

        #region public string Cd_Aliquota_E { get; set; }
        public string Cd_Aliquota_E
        {
            get { return Entity.Cd_Aliquota_E; }
            set { Entity.Cd_Aliquota_E = value;  }
        }
        #endregion

        #region public string Cd_Aliquota_R { get; set; }
        public string Cd_Aliquota_R
        {
            get { return Entity.Cd_Aliquota_R; }
            set { Entity.Cd_Aliquota_R = value;  }
        }
        #endregion

        #region public string Cd_AR { get; set; }
        public string Cd_AR
        {
            get { return Entity.Cd_AR; }
            set { Entity.Cd_AR = value;  }
        }
        #endregion

        #region public string Cd_ARLotto { get; set; }
        public string Cd_ARLotto
        {
            get { return Entity.Cd_ARLotto; }
            set { Entity.Cd_ARLotto = value;  }
        }
        #endregion

        #region public string Cd_ARMisura { get; set; }
        public string Cd_ARMisura
        {
            get { return Entity.Cd_ARMisura; }
            set { Entity.Cd_ARMisura = value;  }
        }
        #endregion

        #region public string Cd_CACda { get; set; }
        public string Cd_CACda
        {
            get { return Entity.Cd_CACda; }
            set { Entity.Cd_CACda = value;  }
        }
        #endregion

        #region public string Cd_CAFormula { get; set; }
        public string Cd_CAFormula
        {
            get { return Entity.Cd_CAFormula; }
            set { Entity.Cd_CAFormula = value;  }
        }
        #endregion

        #region public string Cd_CAVda { get; set; }
        public string Cd_CAVda
        {
            get { return Entity.Cd_CAVda; }
            set { Entity.Cd_CAVda = value;  }
        }
        #endregion

        #region public string Cd_CF { get; set; }
        public string Cd_CF
        {
            get { return Entity.Cd_CF; }
            set { Entity.Cd_CF = value;  }
        }
        #endregion

        #region public string Cd_CGConto { get; set; }
        public string Cd_CGConto
        {
            get { return Entity.Cd_CGConto; }
            set { Entity.Cd_CGConto = value;  }
        }
        #endregion

        #region public string Cd_DO { get; set; }
        public string Cd_DO
        {
            get { return Entity.Cd_DO; }
            set { Entity.Cd_DO = value;  }
        }
        #endregion

        #region public string Cd_DOSottoCommessa { get; set; }
        public string Cd_DOSottoCommessa
        {
            get { return Entity.Cd_DOSottoCommessa; }
            set { Entity.Cd_DOSottoCommessa = value;  }
        }
        #endregion

        #region public string Cd_LS_C { get; set; }
        public string Cd_LS_C
        {
            get { return Entity.Cd_LS_C; }
            set { Entity.Cd_LS_C = value;  }
        }
        #endregion

        #region public string Cd_MG_A { get; set; }
        public string Cd_MG_A
        {
            get { return Entity.Cd_MG_A; }
            set { Entity.Cd_MG_A = value;  }
        }
        #endregion

        #region public string Cd_MG_P { get; set; }
        public string Cd_MG_P
        {
            get { return Entity.Cd_MG_P; }
            set { Entity.Cd_MG_P = value;  }
        }
        #endregion

        #region public string Cd_MGCausale { get; set; }
        public string Cd_MGCausale
        {
            get { return Entity.Cd_MGCausale; }
            set { Entity.Cd_MGCausale = value;  }
        }
        #endregion

        #region public string Cd_MGEsercizio { get; set; }
        public string Cd_MGEsercizio
        {
            get { return Entity.Cd_MGEsercizio; }
            set { Entity.Cd_MGEsercizio = value;  }
        }
        #endregion

        #region public string Cd_MGUbicazione_A { get; set; }
        public string Cd_MGUbicazione_A
        {
            get { return Entity.Cd_MGUbicazione_A; }
            set { Entity.Cd_MGUbicazione_A = value;  }
        }
        #endregion

        #region public string Cd_MGUbicazione_P { get; set; }
        public string Cd_MGUbicazione_P
        {
            get { return Entity.Cd_MGUbicazione_P; }
            set { Entity.Cd_MGUbicazione_P = value;  }
        }
        #endregion

        #region public string Cd_ReverseCharge { get; set; }
        public string Cd_ReverseCharge
        {
            get { return Entity.Cd_ReverseCharge; }
            set { Entity.Cd_ReverseCharge = value;  }
        }
        #endregion

        #region public string Cd_VL { get; set; }
        public string Cd_VL
        {
            get { return Entity.Cd_VL; }
            set { Entity.Cd_VL = value;  }
        }
        #endregion

        #region public bool Contabile { get; set; }
        public bool Contabile
        {
            get { return Entity.Contabile; }
            set { Entity.Contabile = value; }
        }
        #endregion

        #region public DateTime? DataConsegna { get; set; }
        public DateTime? DataConsegna
        {
            get { return Entity.DataConsegna; }
            set { Entity.DataConsegna = value;  }
        }
        #endregion

        #region public DateTime? DataConsegna_R { get; }
        /// <summary>
        /// Has no setter and is skipped by Json.NET, so it never appears in serialized output and a
        /// payload field with this name is ignored; the value is whatever DataConsegna_R_Computed
        /// on the entity holds at the time of reading.
        /// </summary>
        [JsonIgnore()]
        public DateTime? DataConsegna_R
        {
            get { return Entity.DataConsegna_R_Computed; }
        }
        #endregion

        #region public DateTime? DataDoc { get; set; }
        public DateTime? DataDoc
        {
            get { return Entity.DataDoc; }
            set { Entity.DataDoc = value;  }
        }
        #endregion

        #region public byte Decimali { get; set; }
        public byte Decimali
        {
            get { return Entity.Decimali; }
            set { Entity.Decimali = value; }
        }
        #endregion

        #region public byte DecimaliPrzUn { get; set; }
        public byte DecimaliPrzUn
        {
            get { return Entity.DecimaliPrzUn; }
            set { Entity.DecimaliPrzUn = value; }
        }
        #endregion

        #region public string Descrizione { get; set; }
        public string Descrizione
        {
            get { return Entity.Descrizione; }
            set { Entity.Descrizione = value;  }
        }
        #endregion

        #region public bool Evadibile { get; set; }
        public bool Evadibile
        {
            get { return Entity.Evadibile; }
            set { Entity.Evadibile = value; }
        }
        #endregion

        #region public decimal FattoreProvv_1 { get; set; }
        public decimal FattoreProvv_1
        {
            get { return Entity.FattoreProvv_1; }
            set { Entity.FattoreProvv_1 = value; }
        }
        #endregion

        #region public decimal FattoreProvv_2 { get; set; }
        public decimal FattoreProvv_2
        {
            get { return Entity.FattoreProvv_2; }
            set { Entity.FattoreProvv_2 = value; }
        }
        #endregion

        #region public decimal FattoreScontoTotale { get; set; }
        public decimal FattoreScontoTotale
        {
            get { return Entity.FattoreScontoTotale; }
            set { Entity.FattoreScontoTotale = value; }
        }
        #endregion

        #region public decimal FattoreToUM1 { get; set; }
        public decimal FattoreToUM1
        {
            get { return Entity.FattoreToUM1; }
            set { Entity.FattoreToUM1 = value; }
        }
        #endregion

        #region public int? Id_DODB { get; set; }
        public int? Id_DODB
        {
            get { return Entity.Id_DODB; }
            set { Entity.Id_DODB = value;  }
        }
        #endregion

        #region public int Id_DORig { get; set; }
        /// <summary>
        /// Key used by loadDORigPackList to select child rows; changing it after LoadChildren
        /// leaves the already loaded pack-list set as it was until LoadChildren runs again.
        /// </summary>
        public int Id_DORig
        {
            get { return Entity.Id_DORig; }
            set { Entity.Id_DORig = value; }
        }
        #endregion

        #region public int? Id_DORig_Evade { get; set; }
        /// <summary>
        /// LoadValidationEntities resolves this against other DBM DORig rows through their Id_DORig
        /// column, not through a separate table.
        /// </summary>
        public int? Id_DORig_Evade
        {
            get { return Entity.Id_DORig_Evade; }
            set { Entity.Id_DORig_Evade = value;  }
        }
        #endregion

        #region public int Id_DOTes { get; set; }
        public int Id_DOTes
        {
            get { return Entity.Id_DOTes; }
            set { Entity.Id_DOTes = value; }
        }
        #endregion

        #region public int? Id_LSArticolo { get; set; }
        public int? Id_LSArticolo
        {
            get { return Entity.Id_LSArticolo; }
            set { Entity.Id_LSArticolo = value;  }
        }
        #endregion

        #region public int? Id_LSScaglione { get; set; }
        public int? Id_LSScaglione
        {
            get { return Entity.Id_LSScaglione; }
            set { Entity.Id_LSScaglione = value;  }
        }
        #endregion

        #region public bool ImportiIvati { get; set; }
        public bool ImportiIvati
        {
            get { return Entity.ImportiIvati; }
            set { Entity.ImportiIvati = value; }
        }
        #endregion

        #region public XElement Matricole { get; set; }
        /// <summary>
        /// Serial-number data kept as XML on the row itself; it is separate from Set_Matricole,
        /// which LoadChildren fills from LoadMatricoleEntities, and no code in this class copies
        /// between the two.
        /// </summary>
        public XElement Matricole
        {
            get { return Entity.Matricole; }
            set { Entity.Matricole = value; }
        }
        #endregion

        #region public string NoteRiga { get; set; }
        public string NoteRiga
        {
            get { return Entity.NoteRiga; }
            set { Entity.NoteRiga = value;  }
        }
        #endregion

        #region public XElement NoteXML { get; set; }
        public XElement NoteXML
        {
            get { return Entity.NoteXML; }
            set { Entity.NoteXML = value; }
        }
        #endregion

        #region public string NumeroDoc { get; set; }
        public string NumeroDoc
        {
            get { return Entity.NumeroDoc; }
            set { Entity.NumeroDoc = value;  }
        }
        #endregion

        #region public byte Omaggio { get; set; }
        public byte Omaggio
        {
            get { return Entity.Omaggio; }
            set { Entity.Omaggio = value; }
        }
        #endregion

        #region public string PackListRef { get; set; }
        public string PackListRef
        {
            get { return Entity.PackListRef; }
            set { Entity.PackListRef = value;  }
        }
        #endregion

        #region public decimal PrezzoAddizionaleV { get; set; }
        public decimal PrezzoAddizionaleV
        {
            get { return Entity.PrezzoAddizionaleV; }
            set { Entity.PrezzoAddizionaleV = value; }
        }
        #endregion

        #region public decimal? PrezzoResiduoE { get; }
        /// <summary>
        /// Nullable, unlike PrezzoTotaleE, and read from the entity's computed field; like every
        /// _Computed-backed member here it has no setter and is left out of JSON.
        /// </summary>
        [JsonIgnore()]
        public decimal? PrezzoResiduoE
        {
            get { return Entity.PrezzoResiduoE_Computed; }
        }
        #endregion

        #region public decimal? PrezzoResiduoV { get; }
        [JsonIgnore()]
        public decimal? PrezzoResiduoV
        {
            get { return Entity.PrezzoResiduoV_Computed; }
        }
        #endregion

        #region public decimal PrezzoTotaleE { get; }
        /// <summary>
        /// Non-nullable counterpart of the residual amounts; JSON carries the settable
        /// PrezzoTotaleV and PrezzoTotaleMovE but not this derived total.
        /// </summary>
        [JsonIgnore()]
        public decimal PrezzoTotaleE
        {
            get { return Entity.PrezzoTotaleE_Computed; }
        }
        #endregion

        #region public decimal PrezzoTotaleMovE { get; set; }
        public decimal PrezzoTotaleMovE
        {
            get { return Entity.PrezzoTotaleMovE; }
            set { Entity.PrezzoTotaleMovE = value; }
        }
        #endregion

        #region public bool PrezzoTotaleMovFree { get; set; }
        public bool PrezzoTotaleMovFree
        {
            get { return Entity.PrezzoTotaleMovFree; }
            set { Entity.PrezzoTotaleMovFree = value; }
        }
        #endregion

        #region public decimal PrezzoTotaleV { get; set; }
        public decimal PrezzoTotaleV
        {
            get { return Entity.PrezzoTotaleV; }
            set { Entity.PrezzoTotaleV = value; }
        }
        #endregion

        #region public decimal PrezzoUnitarioScontatoV { get; }
        /// <summary>
        /// Derived from the entity and never settable here; to change it, change the inputs on the
        /// entity that its computed field depends on.
        /// </summary>
        [JsonIgnore()]
        public decimal PrezzoUnitarioScontatoV
        {
            get { return Entity.PrezzoUnitarioScontatoV_Computed; }
        }
        #endregion

        #region public decimal PrezzoUnitarioV { get; set; }
        public decimal PrezzoUnitarioV
        {
            get { return Entity.PrezzoUnitarioV; }
            set { Entity.PrezzoUnitarioV = value; }
        }
        #endregion

        #region public string ProvvigioneRiga_1 { get; set; }
        public string ProvvigioneRiga_1
        {
            get { return Entity.ProvvigioneRiga_1; }
            set { Entity.ProvvigioneRiga_1 = value;  }
        }
        #endregion

        #region public string ProvvigioneRiga_2 { get; set; }
        public string ProvvigioneRiga_2
        {
            get { return Entity.ProvvigioneRiga_2; }
            set { Entity.ProvvigioneRiga_2 = value;  }
        }
        #endregion

        #region public decimal Qta { get; set; }
        public decimal Qta
        {
            get { return Entity.Qta; }
            set { Entity.Qta = value; }
        }
        #endregion

        #region public decimal? QtaEvadibile { get; set; }
        public decimal? QtaEvadibile
        {
            get { return Entity.QtaEvadibile; }
            set { Entity.QtaEvadibile = value;  }
        }
        #endregion

        #region public decimal QtaEvasa { get; set; }
        public decimal QtaEvasa
        {
            get { return Entity.QtaEvasa; }
            set { Entity.QtaEvasa = value; }
        }
        #endregion

        #region public short Riga { get; set; }
        public short Riga
        {
            get { return Entity.Riga; }
            set { Entity.Riga = value; }
        }
        #endregion

        #region public string RR_Cd_CGConto { get; set; }
        public string RR_Cd_CGConto
        {
            get { return Entity.RR_Cd_CGConto; }
            set { Entity.RR_Cd_CGConto = value;  }
        }
        #endregion

        #region public DateTime? RR_DataFine { get; set; }
        public DateTime? RR_DataFine
        {
            get { return Entity.RR_DataFine; }
            set { Entity.RR_DataFine = value;  }
        }
        #endregion

        #region public DateTime? RR_DataInizio { get; set; }
        public DateTime? RR_DataInizio
        {
            get { return Entity.RR_DataInizio; }
            set { Entity.RR_DataInizio = value;  }
        }
        #endregion

        #region public string ScontoAddizionale { get; set; }
        public string ScontoAddizionale
        {
            get { return Entity.ScontoAddizionale; }
            set { Entity.ScontoAddizionale = value;  }
        }
        #endregion

        #region public string ScontoRiga { get; set; }
        public string ScontoRiga
        {
            get { return Entity.ScontoRiga; }
            set { Entity.ScontoRiga = value;  }
        }
        #endregion

        #region public string ScontoTotale { get; }
        /// <summary>
        /// Only the per-row ScontoRiga and ScontoAddizionale strings are serialized; this combined
        /// value is read back from the entity and excluded from JSON.
        /// </summary>
        [JsonIgnore()]
        public string ScontoTotale
        {
            get { return Entity.ScontoTotale_Computed; }
        }
        #endregion

        #region public string TipoDocumento { get; set; }
        public string TipoDocumento
        {
            get { return Entity.TipoDocumento; }
            set { Entity.TipoDocumento = value;  }
        }
        #endregion

        #region public string TipoPC { get; set; }
        public string TipoPC
        {
            get { return Entity.TipoPC; }
            set { Entity.TipoPC = value;  }
        }
        #endregion

        #region public string TipoRigaRif { get; set; }
        public string TipoRigaRif
        {
            get { return Entity.TipoRigaRif; }
            set { Entity.TipoRigaRif = value;  }
        }
        #endregion

        #region public Binary Ts { get; set; }
        /// <summary>
        /// System.Data.Linq.Binary, the LINQ to SQL wrapper for byte arrays; it passes through to
        /// the entity unchanged and, unlike the computed members, is included in JSON.
        /// </summary>
        public Binary Ts
        {
            get { return Entity.Ts; }
            set { Entity.Ts = value; }
        }
        #endregion

        #region public decimal ValProvvigione_1 { get; }
        /// <summary>
        /// Both commission values come from the entity's computed fields and are excluded from
        /// JSON; only FattoreProvv_1/2 and ProvvigioneRiga_1/2 are settable.
        /// </summary>
        [JsonIgnore()]
        public decimal ValProvvigione_1
        {
            get { return Entity.ValProvvigione_1_Computed; }
        }
        #endregion

        #region public decimal ValProvvigione_2 { get; }
        [JsonIgnore()]
        public decimal ValProvvigione_2
        {
            get { return Entity.ValProvvigione_2_Computed; }
        }
        #endregion

        #region public CdmEntitySet<DORigPackList, Tornenix.ERP.DBM.DORigPackList> Set_DORigPackList { get; }
        /// <summary>
        /// Wraps the entity's own Set_DORigPackList, as built in initialize; the private setter
        /// means only this class replaces it, while LoadChildren refills it through Assign.
        /// </summary>
        public CdmEntitySet<DORigPackList, Tornenix.ERP.DBM.DORigPackList> Set_DORigPackList { get; private set; }
        #endregion

        #region public CdmEntitySet<Matricole> Set_Matricole { get; }
        /// <summary>
        /// Created empty in initialize with no DBM collection behind it, so it holds records only
        /// after LoadChildren or after a caller adds them.
        /// </summary>
        public CdmEntitySet<Matricole> Set_Matricole { get; private set; }
        #endregion

        #region JSON property adjustments
        /// <summary>
        /// Empty hook for derived classes; it runs at the end of OnJsonDeserializedInternal, so an
        /// override sees fields that have already been through AdjustValue.
        /// </summary>
        public virtual void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context) { }
        /// <summary>
        /// Json.NET and the data-contract serializers call a method marked OnDeserialized once the
        /// object is populated. Each string and nullable property is read, passed to AdjustValue
        /// and assigned back, which writes through to Entity.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        internal void OnJsonDeserializedInternal(System.Runtime.Serialization.StreamingContext context)
        {
            // The second argument is true for most code fields and false for ProvvigioneRiga_1/2,
            // ScontoAddizionale, ScontoRiga, TipoPC and TipoRigaRif. The third differs from field
            // to field and is absent for some, such as Cd_AR, so a new property needs both chosen
            // for itself rather than copied from a neighbouring line.
            Cd_Aliquota = AdjustValue(Cd_Aliquota, true, 3);
            Cd_Aliquota_E = AdjustValue(Cd_Aliquota_E, true, 3);
            Cd_Aliquota_R = AdjustValue(Cd_Aliquota_R, true, 3);
            Cd_AR = AdjustValue(Cd_AR, true);
            Cd_ARLotto = AdjustValue(Cd_ARLotto, true);
            Cd_ARMisura = AdjustValue(Cd_ARMisura, true, 2);
            Cd_CACda = AdjustValue(Cd_CACda, true);
            Cd_CAFormula = AdjustValue(Cd_CAFormula, true);
            Cd_CAVda = AdjustValue(Cd_CAVda, true, 12);
            Cd_CF = AdjustValue(Cd_CF, true, 7);
            Cd_CGConto = AdjustValue(Cd_CGConto, true, 12);
            Cd_DO = AdjustValue(Cd_DO, true, 3);
            Cd_DOSottoCommessa = AdjustValue(Cd_DOSottoCommessa, true);
            Cd_LS_C = AdjustValue(Cd_LS_C, true, 7);
            Cd_MG_A = AdjustValue(Cd_MG_A, true, 5);
            Cd_MG_P = AdjustValue(Cd_MG_P, true, 5);
            Cd_MGCausale = AdjustValue(Cd_MGCausale, true, 3);
            Cd_MGEsercizio = AdjustValue(Cd_MGEsercizio, true, 4);
            Cd_MGUbicazione_A = AdjustValue(Cd_MGUbicazione_A, true);
            Cd_MGUbicazione_P = AdjustValue(Cd_MGUbicazione_P, true);
            Cd_ReverseCharge = AdjustValue(Cd_ReverseCharge, true, 3);
            Cd_VL = AdjustValue(Cd_VL, true, 3);
            // Dates and nullable ids use the one-argument overload; non-nullable value types such
            // as Qta, Cambio, Riga or the Fattore fields are not passed through AdjustValue.
            DataConsegna = AdjustValue(DataConsegna);
            DataDoc = AdjustValue(DataDoc);
            Descrizione = AdjustValue(Descrizione, true);
            Id_DODB = AdjustValue(Id_DODB);
            Id_DORig_Evade = AdjustValue(Id_DORig_Evade);
            Id_LSArticolo = AdjustValue(Id_LSArticolo);
            Id_LSScaglione = AdjustValue(Id_LSScaglione);
            NoteRiga = AdjustValue(NoteRiga, true);
            NumeroDoc = AdjustValue(NumeroDoc, true);
            PackListRef = AdjustValue(PackListRef, true);
            ProvvigioneRiga_1 = AdjustValue(ProvvigioneRiga_1, false);
            ProvvigioneRiga_2 = AdjustValue(ProvvigioneRiga_2, false);
            QtaEvadibile = AdjustValue(QtaEvadibile);
            RR_Cd_CGConto = AdjustValue(RR_Cd_CGConto, true, 12);
            RR_DataFine = AdjustValue(RR_DataFine);
            RR_DataInizio = AdjustValue(RR_DataInizio);
            ScontoAddizionale = AdjustValue(ScontoAddizionale, false);
            ScontoRiga = AdjustValue(ScontoRiga, false);
            TipoDocumento = AdjustValue(TipoDocumento, true, 1);
            TipoPC = AdjustValue(TipoPC, false, 1);
            TipoRigaRif = AdjustValue(TipoRigaRif, false, 1);

            // Called last so the hook never observes values that have not yet been adjusted.
            OnJsonDeserialized(context);
        }
        #endregion

        #region Metodo GetOriginalEntity()
        /// <summary>
        /// Delegates to the generic base method with DORig as the type argument, so callers need no
        /// type parameter.
        /// </summary>
        public DORig GetOriginalEntity()
        {
            return base.GetOriginalEntity<DORig>();
        }
        #endregion

        #region Metodo GetMemberOriginalValue()
        /// <summary>
        /// The lambda selects a member of DORigBase, for example r =&gt; r.Qta; fixing the base
        /// method's source type to DORigBase makes the expression resolve against this class's
        /// properties.
        /// </summary>
        public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<DORigBase, T>> lamdba)
        {
            return base.GetMemberOriginalValue<DORigBase, T>(lamdba);
        }
        #endregion

        #region Metodo IsMemberModified()
        /// <summary>
        /// Takes the same lambda form as GetMemberOriginalValue, for example r =&gt; r.Cd_AR, and
        /// returns what the base IsMemberModified reports for that member.
        /// </summary>
        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<DORigBase, T>> lamdba)
        {
            return base.IsMemberModified<DORigBase, T>(lamdba);
        }
        #endregion

        #region DORigBase Constructors
        /// <summary>
        /// Starts from a new DBM row; Entity is assigned before initialize because initialize reads
        /// Entity.Set_DORigPackList.
        /// </summary>
        public DORigBase()
        {
            this.Entity = new Tornenix.ERP.DBM.DORig();
            this.initialize();
        }

        /// <summary>
        /// Wraps the given DBM row rather than copying it, so later property writes change that
        /// same instance.
        /// </summary>
        public DORigBase(Tornenix.ERP.DBM.DORig dbmEntity)
        {
            this.Entity = dbmEntity;
            this.initialize();
        }

        /// <summary>
        /// Creates both child sets; each constructor calls it only after Entity has been set.
        /// </summary>
        private void initialize()
        {
            this.Set_DORigPackList = new CdmEntitySet<DORigPackList, Tornenix.ERP.DBM.DORigPackList>(this.Entity.Set_DORigPackList);
            this.Set_Matricole = new CdmEntitySet<Matricole>();
        }
        #endregion

        #region public virtual void LoadChildren(DC dc, LoadCtx loadCtx)
        /// <summary>
        /// Loads both child sets with the same DC and LoadCtx and hands each freshly loaded list to
        /// its set through Assign. Id_DORig must already hold the row's key, because the pack-list
        /// query filters on it.
        /// </summary>
        public virtual void LoadChildren(DC dc, LoadCtx loadCtx)
        {
            this.Set_DORigPackList.Assign(this.loadDORigPackList(dc, loadCtx));
            this.Set_Matricole.Assign(this.loadMatricole(dc, loadCtx));
        }

        /// <summary>
        /// Fetches pack-list rows whose Id_DORig equals this row's, then refreshes the computed
        /// properties of each loaded DBM entity so that _Computed-backed values on the children are
        /// current before the list reaches Set_DORigPackList.
        /// </summary>
        private List<DORigPackList> loadDORigPackList(DC dc, LoadCtx loadCtx)
        {
            var entities = this.LoadDORigPackListEntities(dc, loadCtx, c => c.Id_DORig == this.Id_DORig);

            foreach (var entity in entities)
            {
                entity.Entity.RefreshComputedProperties();
            }

            return entities;
        }

        /// <summary>
        /// Override point for the query. The filter is typed on the DBM DORigPackList, each match
        /// is projected to the CDM DORigPackList, and ToList runs the query before the caller's
        /// refresh loop.
        /// </summary>
        protected virtual List<DORigPackList> LoadDORigPackListEntities(DC dc, LoadCtx loadCtx, System.Linq.Expressions.Expression<Func<Tornenix.ERP.DBM.DORigPackList, bool>> where)
        {
            return dc.Project<Tornenix.ERP.DBM.DORigPackList, DORigPackList>(where).ToList();
        }

        /// <summary>
        /// Passes straight to the abstract LoadMatricoleEntities; unlike the pack-list loader it
        /// applies no filter and refreshes no computed properties.
        /// </summary>
        private List<Matricole> loadMatricole(DC dc, LoadCtx loadCtx)
        {
            return LoadMatricoleEntities(dc, loadCtx);
        }
        #endregion

        #region public static object LoadValidationEntities(List<DORig> entities)
        /// <summary>
        /// Carica le entità richieste per la validazione.<br/>
        /// La proprietà del risultato con nome uguale al nome della proprietà dell'entità validata contiene le entità associate alla stessa.
        /// </summary>
        public static object LoadValidationEntities(List<DORig> entities)
        {
            // An ExpandoObject lets each lookup be added as a named property, which a consumer
            // reads as, for example, result.Cd_AR. Reading a name not assigned below, such as
            // Cd_CF, Cd_VL or Cd_Aliquota_R, raises a runtime binder exception.
            dynamic result = new System.Dynamic.ExpandoObject();

            // Each lookup opens its own read-only context and disposes it before the next one
            // starts. In every call the first string names the DORig member or members matched
            // against the target, and the second lists the target's columns to load.
            using (var dc = DC.CreateRo(false))
            {
                result.Cd_Aliquota = dc.GetValidationEntities<DORig, Aliquota>(entities, "Cd_Aliquota", "Cd_Aliquota,Descrizione,Aliquota1,Annuale,Cd_ReverseCharge,Cd_TipoIva,DaVentilare,DescBreve,Indetraibilita,IvaMoss,IvaSplit,Plafond,SpeseBolli,UserFlag1,Ventilazione");
            }

            using (var dc = DC.CreateRo(false))
            {
                result.Cd_Aliquota_E = dc.GetValidationEntities<DORig, Aliquota>(entities, "Cd_Aliquota_E", "Cd_Aliquota,Descrizione,Aliquota1,Annuale,Cd_ReverseCharge,Cd_TipoIva,DaVentilare,DescBreve,Indetraibilita,IvaMoss,IvaSplit,Plafond,SpeseBolli,UserFlag1,Ventilazione");
            }

            using (var dc = DC.CreateRo(false))
            {
                result.Cd_AR = dc.GetValidationEntities<DORig, DBM.AR>(entities, "Cd_AR", "Cd_AR,DBKit,Descrizione,Fittizio,MG_GiacenzaNonNegativa,MG_LottoObbligatorio,MG_MatricolaObbligatoria");
            }

            using (var dc = DC.CreateRo(false))
            {
                // Composite key: a lot is matched on the pair Cd_AR plus Cd_ARLotto, not on the
                // lot code alone, and both columns are loaded.
                result.Cd_ARLotto = dc.GetValidationEntities<DORig, ARLotto>(entities, "Cd_AR,Cd_ARLotto", "Cd_AR,Cd_ARLotto");
            }

            using (var dc = DC.CreateRo(false))
            {
                result.Cd_ARMisura = dc.GetValidationEntities<DORig, DBM.ARMisura>(entities, "Cd_ARMisura", "Cd_ARMisura,Descrizione");
            }

            using (var dc = DC.CreateRo(false))
            {
                result.Cd_CACda = dc.GetValidationEntities<DORig, DBM.CACda>(entities, "Cd_CACda", "Cd_CACda");
            }

            using (var dc = DC.CreateRo(false))
            {
                result.Cd_CAFormula = dc.GetValidationEntities<DORig, DBM.CAFormula>(entities, "Cd_CAFormula", "Cd_CAFormula");
            }

            using (var dc = DC.CreateRo(false))
            {
                result.Cd_CAVda = dc.GetValidationEntities<DORig, CAVda>(entities, "Cd_CAVda", "Cd_CAVda");
            }

            using (var dc = DC.CreateRo(false))
            {
                result.Cd_CGConto = dc.GetValidationEntities<DORig, DBM.CGConto>(entities, "Cd_CGConto", "Cd_CGConto,ContoMerceSpesa,RATipo,RR_Enabled,SezioneBilancio");
            }

            using (var dc = DC.CreateRo(false))
            {
                result.Cd_DOSottoCommessa = dc.GetValidationEntities<DORig, DOSottoCommessa>(entities, "Cd_DOSottoCommessa", "Cd_DOSottoCommessa,Descrizione");
            }

            using (var dc = DC.CreateRo(false))
            {
                // Cd_MG_A and Cd_MG_P both fetch MG rows, whose key column is Cd_MG; the result
                // property keeps the DORig member name, so the two lists stay apart.
                result.Cd_MG_A = dc.GetValidationEntities<DORig, DBM.MG>(entities, "Cd_MG_A", "Cd_MG,Descrizione,MG_UbicazioneObbligatoria");
            }

            using (var dc = DC.CreateRo(false))
            {
                result.Cd_MG_P = dc.GetValidationEntities<DORig, DBM.MG>(entities, "Cd_MG_P", "Cd_MG,Descrizione,MG_UbicazioneObbligatoria");
            }

            using (var dc = DC.CreateRo(false))
            {
                result.Cd_MGCausale = dc.GetValidationEntities<DORig, MGCausale>(entities, "Cd_MGCausale", "Cd_MGCausale,Descrizione,MagAFlag,MagPFlag");
            }

            using (var dc = DC.CreateRo(false))
            {
                // Two-part key pairing Cd_MG_A with Cd_MGUbicazione_A, matched to the target's
                // Cd_MG and Cd_MGUbicazione; the next block does the same for the _P pair.
                result.Cd_MGUbicazione_A = dc.GetValidationEntities<DORig, DBM.MGUbicazione>(entities, "Cd_MG_A,Cd_MGUbicazione_A", "Cd_MG,Cd_MGUbicazione,Descrizione");
            }

            using (var dc = DC.CreateRo(false))
            {
                result.Cd_MGUbicazione_P = dc.GetValidationEntities<DORig, DBM.MGUbicazione>(entities, "Cd_MG_P,Cd_MGUbicazione_P", "Cd_MG,Cd_MGUbicazione,Descrizione");
            }

            using (var dc = DC.CreateRo(false))
            {
                result.Cd_ReverseCharge = dc.GetValidationEntities<DORig, ReverseCharge>(entities, "Cd_ReverseCharge", "Cd_ReverseCharge");
            }

            using (var dc = DC.CreateRo(false))
            {
                // Only the Id_DODB column is loaded, enough to tell whether the referenced record
                // exists.
                result.Id_DODB = dc.GetValidationEntities<DORig, Tornenix.ERP.DBM.DODB>(entities, "Id_DODB", "Id_DODB");
            }

            using (var dc = DC.CreateRo(false))
            {
                // Self-reference: the row named by Id_DORig_Evade is fetched as another DBM DORig
                // through its Id_DORig, together with its document fields, quantity, conversion
                // factor and row number.
                result.Id_DORig_Evade = dc.GetValidationEntities<DORig, Tornenix.ERP.DBM.DORig>(entities, "Id_DORig_Evade", "Id_DORig,Cd_DO,DataDoc,FattoreToUM1,NumeroDoc,QtaEvadibile,Riga");
            }

            using (var dc = DC.CreateRo(false))
            {
                result.Id_LSArticolo = dc.GetValidationEntities<DORig, DBM.LSArticolo>(entities, "Id_LSArticolo", "Id_LSArticolo");
            }

            using (var dc = DC.CreateRo(false))
            {
                result.Id_LSScaglione = dc.GetValidationEntities<DORig, LSScaglione>(entities, "Id_LSScaglione", "Id_LSScaglione");
            }

            using (var dc = DC.CreateRo(false))
            {
                // Reuses the CGConto target and column list of the Cd_CGConto lookup but is stored
                // under its own name, so the two accounts are validated separately.
                result.RR_Cd_CGConto = dc.GetValidationEntities<DORig, DBM.CGConto>(entities, "RR_Cd_CGConto", "Cd_CGConto,ContoMerceSpesa,RATipo,RR_Enabled,SezioneBilancio");
            }

            return result;
        }
        #endregion

        #region public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        /// <summary>
        /// Collects messages instead of throwing. A null list is replaced with a new one, every
        /// entity check appends to that list, and the same instance is returned. The row's own
        /// checks run first, then each pack-list child, then each Matricole child, so the messages
        /// appear in that order; saveCtx is used only by the children.
        /// </summary>
        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            messages = messages ?? new List<string>();

            this.Entity.ValidateCheck_CK_DORig_CADurata(messages);
            this.Entity.ValidateCheck_CK_DORig_CAFormula(messages);
            this.Entity.ValidateCheck_CK_DORig_Cambio(messages);
            this.Entity.ValidateCheck_CK_DORig_Cd_AR(messages);
            this.Entity.ValidateCheck_CK_DORig_Cd_DOSottoCommessa(messages);
            this.Entity.ValidateCheck_CK_DoRig_Cd_LS_C(messages);
            this.Entity.ValidateCheck_CK_DORig_Cd_MG_A(messages);
            this.Entity.ValidateCheck_CK_DORig_Cd_MG_P(messages);
            this.Entity.ValidateCheck_CK_DORig_Cd_MGUbicazione_A(messages);
            this.Entity.ValidateCheck_CK_DORig_Cd_MGUbicazione_P(messages);
            this.Entity.ValidateCheck_CK_DORig_Evadibile(messages);
            this.Entity.ValidateCheck_CK_DORig_FattoreProvv_1(messages);
            this.Entity.ValidateCheck_CK_DORig_FattoreProvv_2(messages);
            this.Entity.ValidateCheck_CK_DoRig_Id_DoDB_TipoPC(messages);
            this.Entity.ValidateCheck_CK_DORig_MG_MGUbicazione_A(messages);
            this.Entity.ValidateCheck_CK_DORig_MG_MGUbicazione_P(messages);
            this.Entity.ValidateCheck_CK_DORig_Omaggio(messages);
            this.Entity.ValidateCheck_CK_DORig_ProvvigioneRiga_1(messages);
            this.Entity.ValidateCheck_CK_DORig_ProvvigioneRiga_2(messages);
            this.Entity.ValidateCheck_CK_DORig_QtaEvadibile(messages);
            this.Entity.ValidateCheck_CK_DORig_Riga(messages);
            this.Entity.ValidateCheck_CK_DORig_RigaNonVuota(messages);
            this.Entity.ValidateCheck_CK_DoRig_RR_Data(messages);
            this.Entity.ValidateCheck_CK_DORig_ScontoAddizionale(messages);
            this.Entity.ValidateCheck_CK_DORig_ScontoRiga(messages);
            this.Entity.ValidateCheck_CK_DoRig_TipoPC(messages);
            this.Entity.ValidateCheck_CK_DORig_TipoRigaRif(messages);

            // The children's return values are not used, so a child must append to messages rather
            // than return a new list.
            foreach (var child in Set_DORigPackList)
            {
                child.ValidateChecks(messages, saveCtx);
            }

            // Set_Matricole holds only what LoadChildren or a caller put there; if neither has
            // happened it is empty and no Matricole checks run.
            foreach (var child in Set_Matricole)
            {
                child.ValidateChecks(messages, saveCtx);
            }

            return messages;
        }
        #endregion

        #region public virtual AttachToContext(DC rwDc, SaveCtx saveCtx)
        /// <summary>
        /// Attaches the DBM row to the writable context and then each child, in the same order as
        /// validation, so the row is always in the context before any of its children.
        /// </summary>
        public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            Entity.AttachToContext(rwDc, false);

            foreach (var child in Set_DORigPackList)
            {
                child.AttachToContext(rwDc, saveCtx);
            }

            // Matricole children are attached after every pack-list child; an empty set adds
            // nothing to the context.
            foreach (var child in Set_Matricole)
            {
                child.AttachToContext(rwDc, saveCtx);
            }
        }
        #endregion

    }
}
