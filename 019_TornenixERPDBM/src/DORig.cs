/*
 * Defines DORig, an entity on the DbmEntity base that LINQ to SQL maps: backing fields for its
 * columns, EntityRef links to related entities and EntitySet collections of child rows. The
 * parameterless constructor first creates a change tracker, then assigns column defaults, then
 * computes the derived values (totals, residual amounts, combined discount text, commission
 * values) from those defaults, so the order of statements inside it matters. The two-argument
 * constructor runs all of that and then sets the composite key. IPK packs Id_DOTes and Id_DORig
 * into a key object for the DBM layer.
 */
namespace Tornenix.ERP.DBM
{
    using Newtonsoft.Json;
    using System;
    using System.Data.Linq;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Xml.Linq;
    using Tornenix.DBM;
    using Tornenix.DBM.Attributes;
    using Tornenix.Extensions;
    
    
    public partial class DORig : Tornenix.DBM.DbmEntity, Tornenix.DBM.ISqlIdentity
    {
        
        /// <summary>
        /// EntityRef is a struct, so this field holds no entity until one is assigned or loaded;
        /// the constructor leaves this field and the next one at that default, without the explicit
        /// reset it gives the other references.
        /// </summary>
        private EntityRef<DORigOmaggio> _Ref_DORigOmaggio;
        
        private EntityRef<DOTipoDocumento> _Ref_DOTipoDocumento;

        /// <summary>
        /// LINQ to SQL matches this row's Omaggio value to DORigOmaggio.Omaggio through the
        /// _Ref_DORigOmaggio storage field; because the constructor sets Omaggio to 1, a new row's
        /// key value points at the DORigOmaggio whose Omaggio is 1.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_DORigOmaggio", Storage="_Ref_DORigOmaggio", ThisKey="Omaggio", OtherKey="Omaggio", IsForeignKey=true)]
        public DORigOmaggio Ref_DORigOmaggio {
            get {
                // Returns whatever entity the EntityRef currently holds, which is null for a new
                // row until one is assigned.
                return this._Ref_DORigOmaggio.Entity;
            }
            set {
                this._Ref_DORigOmaggio.Entity = value;
            }
        }
        
        /// <summary>
        /// Same association pattern, keyed on TipoDocumento; the constructor never assigns
        /// TipoDocumento, so a new row starts with no value for this key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_DOTipoDocumento", Storage="_Ref_DOTipoDocumento", ThisKey="TipoDocumento", OtherKey="TipoDocumento", IsForeignKey=true)]
        public DOTipoDocumento Ref_DOTipoDocumento {
            get {
                return this._Ref_DOTipoDocumento.Entity;
            }
            set {
                this._Ref_DOTipoDocumento.Entity = value;
            }
        }
    
        /// <summary>
        /// DebuggerBrowsable Never hides this backing field and each one after it from debugger
        /// variable windows, so a row is inspected through its properties instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int _Id_DORig;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int _Id_DOTes;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private byte _CADurata;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private byte _Decimali;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private byte _DecimaliPrzUn;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _Descrizione;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private bool _DoIntentoFix;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private bool _Esecutivo;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private bool _Evadibile;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private bool _Evasa;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Xml.Linq.XElement _ExtraInfo;
        
        /// <summary>
        /// Set in the constructor from whether ExtraInfo is non-null, not from a separate default.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Nullable<bool> _ExtraInfoPresent;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Xml.Linq.XElement _ExtraInfoRiv;
        
        /// <summary>
        /// Multiplier applied to the discounted line amount to get ValProvvigione_1; with its
        /// default of 0 the commission starts at 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private decimal _FattoreProvv_1;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private decimal _FattoreProvv_2;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private decimal _FattoreScontoAddizionale;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private decimal _FattoreScontoRiga;
        
        /// <summary>
        /// Fraction subtracted from 1 before it multiplies the unit price: a value of 0.2 keeps 80%
        /// of PrezzoUnitarioV in each derived amount in the constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private decimal _FattoreScontoTotale;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private decimal _FattoreToUM1;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Xml.Linq.XElement _FTE_Xml;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Nullable<int> _Id_DODB;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Nullable<int> _Id_DORig_Evade;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Nullable<int> _Id_LSArticolo;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Nullable<int> _Id_LSScaglione;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Nullable<int> _Id_MGMov_Carico;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private bool _ImportiIvati;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private bool _IsChangedRivRit;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Xml.Linq.XElement _Matricole;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _NoteRiga;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Xml.Linq.XElement _NoteXML;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _NumeroDoc;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private byte _Omaggio;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _PackListRef;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private decimal _Perc_Imponibile;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private decimal _Perc_RitenutaCassa;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private decimal _PrezzoAddizionaleV;
        
        /// <summary>
        /// Nullable, like QtaEvadibile, from which the constructor computes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Nullable<decimal> _PrezzoResiduoE;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Nullable<decimal> _PrezzoResiduoV;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private decimal _PrezzoTotaleE;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private decimal _PrezzoTotaleMovE;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private bool _PrezzoTotaleMovFree;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private decimal _PrezzoTotaleV;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private decimal _PrezzoUnitarioScontatoV;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private decimal _PrezzoUnitarioV;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _ProvvigioneRiga_1;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _ProvvigioneRiga_2;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private decimal _Qta;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Nullable<decimal> _QtaEvadibile;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private decimal _QtaEvasa;
        
        /// <summary>
        /// Row number within the document, short, 0 until assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private short _Riga;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _RR_Cd_CGConto;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Nullable<System.DateTime> _RR_DataFine;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Nullable<System.DateTime> _RR_DataInizio;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _ScontoAddizionale;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _ScontoRiga;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _ScontoTotale;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _TipoDocumento;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _TipoPC;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _TipoRigaRif;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private decimal _ValProvvigione_1;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private decimal _ValProvvigione_2;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<Aliquota> _Ref_Aliquota;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<Aliquota> _Ref_Aliquota_E;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<Aliquota> _Ref_Aliquota_R;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<AR> _Ref_AR;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<ARLotto> _Ref_ARLotto;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<ARMisura> _Ref_ARMisura;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<CACda> _Ref_CACda;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<CAFormula> _Ref_CAFormula;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<CAVda> _Ref_CAVda;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<CF> _Ref_CF;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<CGConto> _Ref_CGConto;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<CGConto> _Ref_RR_Cd_CGConto;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<DO> _Ref_DO;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<DODB> _Ref_DODB;
        
        /// <summary>
        /// Self-association: together with _Set_DORig_Evade below, rows of this same type refer to
        /// one another, and the nullable _Id_DORig_Evade lets a row have no such reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<DORig> _Ref_DORig_Evade;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<DOTes> _Ref_DOTes;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<LS> _Ref_LS_C;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<LSArticolo> _Ref_LSArticolo;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<LSScaglione> _Ref_LSScaglione;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<MG> _Ref_MG_A;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<MG> _Ref_MG_P;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<MGCausale> _Ref_MGCausale;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<MGEsercizio> _Ref_MGEsercizio;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<MGUbicazione> _Ref_MgUbicazione_A;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<MGUbicazione> _Ref_MgUbicazione_P;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<ReverseCharge> _Ref_ReverseCharge;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntityRef<VL> _Ref_VL;
        
        /// <summary>
        /// Unlike the EntityRef fields, each child collection is built in the constructor with add
        /// and remove callbacks.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntitySet<CATes> _Set_CATes;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntitySet<DORig> _Set_DORig_Evade;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntitySet<DORigPackList> _Set_DORigPackList;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntitySet<MGMov> _Set_MGMov;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntitySet<MGOrdImp> _Set_MGOrdImp;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntitySet<PRBLAttivita> _Set_PRBLAttivita_DDL;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EntitySet<PRVRAttivita> _Set_PRVRAttivita_DDR;

        public DORig()
        {
            // The change tracker is created before any property is assigned, so it already exists
            // when the default assignments below go through the property setters.
            this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
            this.CADurata = 1;
            // Cambio starts at 1 because PrezzoTotaleE below divides by it; with 0 here, the
            // decimal division 0 / 0 would throw DivideByZeroException.
            this.Cambio = 1M;
            this.CAPartenza = ((short)(0));
            this.Contabile = false;
            // Decimali gives the rounding digits for PrezzoResiduoV and both ValProvvigione
            // values; DecimaliPrzUn is not used anywhere in this constructor.
            this.Decimali = ((byte)(2));
            this.DecimaliPrzUn = ((byte)(2));
            this.DoIntentoFix = false;
            this.Esecutivo = false;
            // A new row starts as Evadibile and not Evasa, with QtaEvasa set to 0 further down.
            this.Evadibile = true;
            this.Evasa = false;
            this.FattoreProvv_1 = 0M;
            this.FattoreProvv_2 = 0M;
            this.FattoreScontoAddizionale = 0M;
            this.FattoreScontoRiga = 0M;
            this.FattoreScontoTotale = 0M;
            // Default conversion factor of 1, so quantities in the row's unit equal the first unit
            // until changed.
            this.FattoreToUM1 = 1M;
            this.ImportiIvati = false;
            this.IsChangedRivRit = false;
            this.Omaggio = ((byte)(1));
            this.Perc_Imponibile = 0M;
            this.Perc_RitenutaCassa = 0M;
            this.PrezzoAddizionaleV = 0M;
            this.PrezzoTotaleMovE = 0M;
            this.PrezzoTotaleMovFree = false;
            this.PrezzoTotaleV = 0M;
            this.PrezzoUnitarioV = 0M;
            this.ProvvigioneRiga_1 = string.Empty;

            this.ProvvigioneRiga_2 = string.Empty;

            this.Qta = 0M;
            this.QtaEvasa = 0M;
            this.Riga = ((short)(0));

            // The discount strings start empty rather than null because the ScontoTotale
            // expression below calls TrimEnd on them, which would throw on null.
            this.ScontoAddizionale = string.Empty;

            this.ScontoRiga = string.Empty;

            // TipoPC defaults to a single space, not an empty string.
            this.TipoPC = " ";

            this.TipoRigaRif = string.Empty;

            // Takes DataConsegna when it has a value and falls back to DataDoc; neither is
            // assigned earlier in this constructor.
            this.DataConsegna_R = (( DateTime?)DataConsegna) ?? (( DateTime?)DataDoc);
            // ExtraInfo is not assigned in this constructor, so this records whatever ExtraInfo
            // holds at this point.
            this.ExtraInfoPresent = ExtraInfo != null;
            // Each derived amount below shares one core: PrezzoUnitarioV * (1 -
            // FattoreScontoTotale) + PrezzoAddizionaleV. Here that core is multiplied by
            // QtaEvadibile, divided by Cambio and rounded to 2 digits. QtaEvadibile is nullable
            // and is not assigned in this constructor.
            this.PrezzoResiduoE = sf.Round(((this.PrezzoUnitarioV * (decimal.One - FattoreScontoTotale) + PrezzoAddizionaleV) * QtaEvadibile) / Cambio, 2);
            // The same residual without the Cambio division, rounded first to Decimali digits and
            // then to 8: with Decimali 2, a core of 3.3333 and QtaEvadibile 3 give 9.9999, which
            // rounds to 10.00.
            this.PrezzoResiduoV = sf.Round(sf.Round((this.PrezzoUnitarioV * (decimal.One - FattoreScontoTotale) + PrezzoAddizionaleV) * QtaEvadibile, (int)Decimali), 8);
            // Line total: Qta times the core, divided by Cambio, rounded to 2 digits. Example:
            // unit price 10, discount factor 0.2, additional price 1 and Qta 3 give (8 + 1) * 3 =
            // 27; with Cambio 2 that is 13.50.
            this.PrezzoTotaleE = ((Decimal)(MathEx.Round(Qta * (PrezzoUnitarioV * (decimal.One - FattoreScontoTotale) + PrezzoAddizionaleV) / Cambio, 2)));
            // Unit price after the total discount only, without PrezzoAddizionaleV, kept to 8
            // digits: 12.5 with factor 0.1 gives 11.25.
            this.PrezzoUnitarioScontatoV = ((Decimal)(MathEx.Round(PrezzoUnitarioV * (decimal.One - FattoreScontoTotale), 8)));
            // If the additional discount is blank after trimming, the row discount is used; if the
            // row discount is blank, the additional discount is used; otherwise the two are
            // joined, with a "+" added unless the left-trimmed additional discount already starts
            // with "-" (LIKE "-%"). So "10 " and " 5" give "10+5", and "10" and "-5" give "10-5".
            // With the constructor's empty defaults the result is empty.
            this.ScontoTotale = ScontoAddizionale.TrimEnd() == string.Empty ? ScontoRiga : ScontoRiga.TrimEnd() == string.Empty ? ScontoAddizionale : sf.RTrim(ScontoRiga) + (sf.Like(sf.LTrim(ScontoAddizionale), "-%").IsTrue() ? ScontoAddizionale : "+" + sf.LTrim(ScontoAddizionale));
            // Commission 1: the line amount Qta * core, times FattoreProvv_1, divided by Cambio
            // only when ImportiIvati is true, rounded to Decimali digits; GetValueOrDefault turns
            // a null result into 0. Example: Qta 2, core 50, factor 0.05, ImportiIvati false gives
            // 100 * 0.05 = 5.00.
            this.ValProvvigione_1 = sf.Round((((Qta * (PrezzoUnitarioV * (decimal.One - FattoreScontoTotale) + PrezzoAddizionaleV)) * FattoreProvv_1) / (ImportiIvati ? Cambio : decimal.One)), (int)Decimali).GetValueOrDefault();
            // Same calculation as commission 1, using FattoreProvv_2.
            this.ValProvvigione_2 = sf.Round((((Qta * (PrezzoUnitarioV * (decimal.One - FattoreScontoTotale) + PrezzoAddizionaleV)) * FattoreProvv_2) / (ImportiIvati ? Cambio : decimal.One)), (int)Decimali).GetValueOrDefault();
            // Each reference is reset to a default EntityRef, which holds no entity until one is
            // assigned or loaded.
            this._Ref_Aliquota = default(global::System.Data.Linq.EntityRef<Aliquota>);
            this._Ref_Aliquota_E = default(global::System.Data.Linq.EntityRef<Aliquota>);
            this._Ref_Aliquota_R = default(global::System.Data.Linq.EntityRef<Aliquota>);
            this._Ref_AR = default(global::System.Data.Linq.EntityRef<AR>);
            this._Ref_ARLotto = default(global::System.Data.Linq.EntityRef<ARLotto>);
            this._Ref_ARMisura = default(global::System.Data.Linq.EntityRef<ARMisura>);
            this._Ref_CACda = default(global::System.Data.Linq.EntityRef<CACda>);
            this._Ref_CAFormula = default(global::System.Data.Linq.EntityRef<CAFormula>);
            this._Ref_CAVda = default(global::System.Data.Linq.EntityRef<CAVda>);
            this._Ref_CF = default(global::System.Data.Linq.EntityRef<CF>);
            this._Ref_CGConto = default(global::System.Data.Linq.EntityRef<CGConto>);
            this._Ref_RR_Cd_CGConto = default(global::System.Data.Linq.EntityRef<CGConto>);
            this._Ref_DO = default(global::System.Data.Linq.EntityRef<DO>);
            this._Ref_DODB = default(global::System.Data.Linq.EntityRef<DODB>);
            this._Ref_DORig_Evade = default(global::System.Data.Linq.EntityRef<DORig>);
            this._Ref_DOSottoCommessa = default(global::System.Data.Linq.EntityRef<DOSottoCommessa>);
            this._Ref_DOTes = default(global::System.Data.Linq.EntityRef<DOTes>);
            this._Ref_LS_C = default(global::System.Data.Linq.EntityRef<LS>);
            this._Ref_LSArticolo = default(global::System.Data.Linq.EntityRef<LSArticolo>);
            this._Ref_LSScaglione = default(global::System.Data.Linq.EntityRef<LSScaglione>);
            this._Ref_MG_A = default(global::System.Data.Linq.EntityRef<MG>);
            this._Ref_MG_P = default(global::System.Data.Linq.EntityRef<MG>);
            this._Ref_MGCausale = default(global::System.Data.Linq.EntityRef<MGCausale>);
            this._Ref_MGEsercizio = default(global::System.Data.Linq.EntityRef<MGEsercizio>);
            this._Ref_MgUbicazione_A = default(global::System.Data.Linq.EntityRef<MGUbicazione>);
            this._Ref_MgUbicazione_P = default(global::System.Data.Linq.EntityRef<MGUbicazione>);
            this._Ref_ReverseCharge = default(global::System.Data.Linq.EntityRef<ReverseCharge>);
            this._Ref_VL = default(global::System.Data.Linq.EntityRef<VL>);
            // Each child set receives an onAdd and an onRemove callback, which the EntitySet calls
            // when an item is added to or removed from it.
            this._Set_CATes = new EntitySet<CATes>(new Action<CATes>(this.attach_CATes), new Action<CATes>(this.detach_CATes));
            // The set of DORig rows that refer back to this row uses the same callback pattern.
            this._Set_DORig_Evade = new EntitySet<DORig>(new Action<DORig>(this.attach_DORig_Evade), new Action<DORig>(this.detach_DORig_Evade));
            this._Set_DORigPackList = new EntitySet<DORigPackList>(new Action<DORigPackList>(this.attach_DORigPackList), new Action<DORigPackList>(this.detach_DORigPackList));
            this._Set_MGMov = new EntitySet<MGMov>(new Action<MGMov>(this.attach_MGMov), new Action<MGMov>(this.detach_MGMov));
            this._Set_MGOrdImp = new EntitySet<MGOrdImp>(new Action<MGOrdImp>(this.attach_MGOrdImp), new Action<MGOrdImp>(this.detach_MGOrdImp));
            this._Set_PRBLAttivita_DDL = new EntitySet<PRBLAttivita>(new Action<PRBLAttivita>(this.attach_PRBLAttivita_DDL), new Action<PRBLAttivita>(this.detach_PRBLAttivita_DDL));
            this._Set_PRVRAttivita_DDR = new EntitySet<PRVRAttivita>(new Action<PRVRAttivita>(this.attach_PRVRAttivita_DDR), new Action<PRVRAttivita>(this.detach_PRVRAttivita_DDR));
        }
        
        /// <summary>
        /// Chains to the parameterless constructor, so the defaults and derived values are computed
        /// first and the key fields are set last; none of the derived values read the keys, so
        /// setting the keys afterwards leaves them unaffected.
        /// </summary>
        public DORig(int id_DOTes, int id_DORig) : this()
        {
            this.Id_DOTes = id_DOTes;
            this.Id_DORig = id_DORig;
        }

        /// <summary>
        /// JsonIgnore keeps this key object out of Json.NET serialization.
        /// </summary>
        [JsonIgnore()]
        public override IPK IPK
        {
            get {
                // Builds a new composite key on every read, Id_DOTes first and then Id_DORig, so
                // it always matches the current key fields.
                return new DORig.PK(this.Id_DOTes, this.Id_DORig);
            }
        }
    }
}
