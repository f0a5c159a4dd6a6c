using System;
using System.Diagnostics;
using Tornenix.ERP;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Xml.Linq;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using Tornenix.Extensions;
using System.Linq;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM {


  /// <summary>A class representing the DO database table.</summary>
  public partial class DO : DbmEntity {

    /// <summary>Get or set the "FK_DO_DOTipoCF" foreign key value.</summary>
    private EntityRef<DOTipoCF> _Ref_DOTipoCF;

    /// <summary>Get or set the "FK_DO_DOTipoDocumento" foreign key value.</summary>
    private EntityRef<DOTipoDocumento> _Ref_DOTipoDocumento;

    /// <summary>Get or set the [Cd_DO] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _Cd_DO;

    /// <summary>Get or set the [AggiornaUltimoCosto] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _AggiornaUltimoCosto;

    /// <summary>Get or set the [AggiornaUltimoCosto_AM] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _AggiornaUltimoCosto_AM;

    /// <summary>Get or set the [ARLottoAuto] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Byte _ARLottoAuto;

    /// <summary>Get or set the [ArrotondamentoC] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _ArrotondamentoC;

    /// <summary>Get or set the [ArrotondamentoN] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Decimal _ArrotondamentoN;

    /// <summary>Get or set the [AutoArchivia] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _AutoArchivia;

    /// <summary>Get or set the [BloccaContabilizzati] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _BloccaContabilizzati;

    /// <summary>Get or set the [CAEnabled] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _CAEnabled;

    /// <summary>Get or set the [CAGenerate] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _CAGenerate;

    /// <summary>Get or set the [Cd_CGCausale] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _Cd_CGCausale;

    /// <summary>Get or set the [Cd_CN] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _Cd_CN;

    /// <summary>Get or set the [Cd_DOAspBene] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _Cd_DOAspBene;

    /// <summary>Get or set the [Cd_DOPorto] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _Cd_DOPorto;

    /// <summary>Get or set the [Cd_DOSped] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _Cd_DOSped;

    /// <summary>Get or set the [Cd_DOTrasporto] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _Cd_DOTrasporto;

    /// <summary>Get or set the [Cd_DOVettore_1] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _Cd_DOVettore_1;

    /// <summary>Get or set the [Cd_DOVettore_2] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _Cd_DOVettore_2;

    /// <summary>Get or set the [Cd_LS_1] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _Cd_LS_1;

    /// <summary>Get or set the [Cd_LS_2] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _Cd_LS_2;

    /// <summary>Get or set the [Cd_LS_C] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _Cd_LS_C;

    /// <summary>Get or set the [Cd_MGCausale] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _Cd_MGCausale;

    /// <summary>Get or set the [Cd_ParcT] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _Cd_ParcT;

    /// <summary>Get or set the [Cd_RRConfig] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _Cd_RRConfig;

    /// <summary>Get or set the [CGDefinitivo] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _CGDefinitivo;

    /// <summary>Get or set the [CliFor] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _CliFor;

    /// <summary>Get or set the [Contabile] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _Contabile;

    /// <summary>Get or set the [Descrizione] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _Descrizione;

    /// <summary>Get or set the [DescrizioneAutoTD] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _DescrizioneAutoTD;

    /// <summary>Get or set the [DescrizioneBreve] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _DescrizioneBreve;

    /// <summary>Get or set the [DICheck] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _DICheck;

    /// <summary>Get or set the [DIEnabled] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _DIEnabled;

    /// <summary>Get or set the [DIExecutive] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _DIExecutive;

    /// <summary>Get or set the [DISave] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _DISave;

    /// <summary>Get or set the [Esecutivo] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _Esecutivo;

    /// <summary>Get or set the [ExportToAdw] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _ExportToAdw;

    /// <summary>Get or set the [FFC_DefaultDataCarico] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Byte _FFC_DefaultDataCarico;

    /// <summary>Get or set the [FFC_MostraRiferimentoCarico] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _FFC_MostraRiferimentoCarico;

    /// <summary>Get or set the [FTE_AutoOnly] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _FTE_AutoOnly;

    /// <summary>Get or set the [FTE_AutoTD] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _FTE_AutoTD;

    /// <summary>Get or set the [FTE_AutoTD_Cd_DO] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _FTE_AutoTD_Cd_DO;

    /// <summary>Get or set the [FTE_AutoTD_UI] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _FTE_AutoTD_UI;

    /// <summary>Get or set the [FTE_AutoTipo] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Byte _FTE_AutoTipo;

    /// <summary>Get or set the [FTE_DIRif] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _FTE_DIRif;

    /// <summary>Get or set the [FTE_DIRifTipo] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Byte _FTE_DIRifTipo;

    /// <summary>Get or set the [FTE_NotaIva] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _FTE_NotaIva;

    /// <summary>Get or set the [FTE_NoteR] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private XElement _FTE_NoteR;

    /// <summary>Get or set the [FTE_NoteRDes] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _FTE_NoteRDes;

    /// <summary>Get or set the [FTE_NoteT] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private XElement _FTE_NoteT;

    /// <summary>Get or set the [FTE_NoteTCon] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _FTE_NoteTCon;

    /// <summary>Get or set the [FTE_NoteTTipo] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Byte _FTE_NoteTTipo;

    /// <summary>Get or set the [FTE_RigaRif] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _FTE_RigaRif;

    /// <summary>Get or set the [FTE_Scadenze] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _FTE_Scadenze;

    /// <summary>Get or set the [FTE_TipoDocumento] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _FTE_TipoDocumento;

    /// <summary>Get or set the [FTE_TipoScontoR] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Byte _FTE_TipoScontoR;

    /// <summary>Get or set the [FTE_TipoScontoT] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Byte _FTE_TipoScontoT;

    /// <summary>Get or set the [FTE_TutteLeRighe] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _FTE_TutteLeRighe;

    /// <summary>Get or set the [ImportiIvati] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _ImportiIvati;

    /// <summary>Get or set the [IvaPerRiga] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _IvaPerRiga;

    /// <summary>Get or set the [Modificabile] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _Modificabile;

    /// <summary>Get or set the [MtrEnabled] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _MtrEnabled;

    /// <summary>Get or set the [MtrFormat] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _MtrFormat;

    /// <summary>Get or set the [MtrInputMask] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _MtrInputMask;

    /// <summary>Get or set the [NoteDO] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _NoteDO;

    /// <summary>Get or set the [PkLstEnabled] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _PkLstEnabled;

    /// <summary>Get or set the [PkLstFormat] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _PkLstFormat;

    /// <summary>Get or set the [PkLstInputMask] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _PkLstInputMask;

    /// <summary>Get or set the [PkLstMode] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Byte _PkLstMode;

    /// <summary>Get or set the [Prelevabile] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _Prelevabile;

    /// <summary>Get or set the [PromozioniADataConsegna] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _PromozioniADataConsegna;

    /// <summary>Get or set the [Provvigione] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _Provvigione;

    /// <summary>Get or set the [ProvvigioneRiga_1] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _ProvvigioneRiga_1;

    /// <summary>Get or set the [ProvvigioneRiga_2] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _ProvvigioneRiga_2;

    /// <summary>Get or set the [RiportaNoteAR] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private XElement _RiportaNoteAR;

    /// <summary>Get or set the [RR_Enabled] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _RR_Enabled;

    /// <summary>Get or set the [Sconto] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _Sconto;

    /// <summary>Get or set the [ScontoCassa] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _ScontoCassa;

    /// <summary>Get or set the [ScontoRiga] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _ScontoRiga;

    /// <summary>Get or set the [SegnoFatturato] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Int16 _SegnoFatturato;

    /// <summary>Get or set the [SegnoFido] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Int16 _SegnoFido;

    /// <summary>Get or set the [SegnoSCPrevista] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Int16 _SegnoSCPrevista;

    /// <summary>Get or set the [TipoDocumento] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _TipoDocumento;

    /// <summary>Get or set the [UIAbilitaTipoPC] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _UIAbilitaTipoPC;

    /// <summary>Get or set the [UIChkDisponibile] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _UIChkDisponibile;

    /// <summary>Get or set the [UIChkDisponibileImmediato] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _UIChkDisponibileImmediato;

    /// <summary>Get or set the [UIChkFido] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _UIChkFido;

    /// <summary>Get or set the [UIChkFidoBlk] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _UIChkFidoBlk;

    /// <summary>Get or set the [UIChkFidoBlkE] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _UIChkFidoBlkE;

    /// <summary>Get or set the [UIChkFidoBO] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _UIChkFidoBO;

    /// <summary>Get or set the [UIChkFidoFin] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _UIChkFidoFin;

    /// <summary>Get or set the [UIChkFidoOC] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _UIChkFidoOC;

    /// <summary>Get or set the [UIChkFidoVis] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _UIChkFidoVis;

    /// <summary>Get or set the [UIChkGiacenza] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _UIChkGiacenza;

    /// <summary>Get or set the [UIMGMovEdit] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _UIMGMovEdit;

    /// <summary>Get or set the [UIPropDataConsegna] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _UIPropDataConsegna;

    /// <summary>Get or set the [UIPropDataOra] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _UIPropDataOra;

    /// <summary>Get or set the [UIRigaRifExp] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _UIRigaRifExp;

    /// <summary>Get or set the [UIRigaRifGenera] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _UIRigaRifGenera;

    /// <summary>Get or set the [UIRigaRifPreleva] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _UIRigaRifPreleva;

    /// <summary>Get or set the [Ts] column value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Binary _Ts;

    /// <summary>Get or set the "FK_DO_CGCausale" foreign key value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<CGCausale> _Ref_CGCausale;

    /// <summary>Get or set the "FK_DO_CN" foreign key value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<CN> _Ref_CN;

    /// <summary>Get or set the "FK_DO_DO_AutoTD" foreign key value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<DO> _Ref_DO_AutoTD;

    /// <summary>Get or set the "FK_DO_DOAspBene" foreign key value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<DOAspBene> _Ref_DOAspBene;

    /// <summary>Get or set the "FK_DO_DOPorto" foreign key value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<DOPorto> _Ref_DOPorto;

    /// <summary>Get or set the "FK_DO_DOSped" foreign key value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<DOSped> _Ref_DOSped;

    /// <summary>Get or set the "FK_DO_DOTrasporto" foreign key value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<DOTrasporto> _Ref_DOTrasporto;

    /// <summary>Get or set the "FK_DO_DOVettore_1" foreign key value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<DOVettore> _Ref_DOVettore_1;

    /// <summary>Get or set the "FK_DO_DOVettore_2" foreign key value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<DOVettore> _Ref_DOVettore_2;

    /// <summary>Get or set the "FK_DO_LS_1" foreign key value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<LS> _Ref_LS_1;

    /// <summary>Get or set the "FK_DO_LS_2" foreign key value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<LS> _Ref_LS_2;

    /// <summary>Get or set the "FK_DO_LS_C" foreign key value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<LS> _Ref_LS_C;

    /// <summary>Get or set the "FK_DO_MGCausale" foreign key value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<MGCausale> _Ref_MGCausale;

    /// <summary>Get or set the "FK_DO_ParcT" foreign key value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<ParcT> _Ref_ParcT;

    /// <summary>Get or set the "DO_RRConfig_FK1" foreign key value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntityRef<RRConfig> _Ref_RRConfig;

    /// <summary>Get or set the "FK_DO_DO_AutoTD" foreign key value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntitySet<DO> _Set_DO_AutoTD;

    /// <summary>Get or set the "FK_DODOPrel_DO" foreign key value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntitySet<DODOPrel> _Set_DODOPrel;

    /// <summary>Get or set the "FK_DODOPrel_DO_PRELD" foreign key value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntitySet<DODOPrel> _Set_DODOPrel_Prelevabile;

    /// <summary>Get or set the "FK_DORig_DO" foreign key value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntitySet<DORig> _Set_DORig;

    /// <summary>Get or set the "FK_DOSpesa_DO" foreign key value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntitySet<DOSpesa> _Set_DOSpesa;

    /// <summary>Get or set the "DOTes_DO_FK1" foreign key value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntitySet<DOTes> _Set_DOTes;

    /// <summary>Get or set the "FK_GPAttivita_DO" foreign key value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntitySet<GPAttivita> _Set_GPAttivita_Act_Cd_DO;

    /// <summary>Get or set the "FK_OperatoreDO_DO" foreign key value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntitySet<OperatoreDO> _Set_OperatoreDO;

    /// <summary>Get or set the "FK_OrsDO2_DO" foreign key value.</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntitySet<OrsDO2> _Set_OrsDO2;

    /// <summary>Gets or sets the foreign key object for the association "FK_DO_DOTipoCF".</summary>
    [Association(Storage = "_Ref_DOTipoCF", Name = "FK_DO_DOTipoCF", ThisKey = "CliFor", OtherKey = "CliFor", IsForeignKey = true)]
    public DOTipoCF Ref_DOTipoCF {
      get {
        // The value comes from the association storage. If the reference was never loaded or
        // assigned, this is null.
        return this._Ref_DOTipoCF.Entity;
      }
      set {
        // The association pairs CliFor with CliFor on DOTipoCF. Assigning a different entity here
        // changes which lookup row the reference points to.
        this._Ref_DOTipoCF.Entity = value;
      }
    }

    /// <summary>Gets or sets the foreign key object for the association "FK_DO_DOTipoDocumento".</summary>
    [Association(Storage = "_Ref_DOTipoDocumento", Name = "FK_DO_DOTipoDocumento", ThisKey = "TipoDocumento", OtherKey = "TipoDocumento", IsForeignKey = true)]
    public DOTipoDocumento Ref_DOTipoDocumento {
      get {
        // This is null when no DOTipoDocumento is loaded or assigned for the current
        // TipoDocumento.
        return this._Ref_DOTipoDocumento.Entity;
      }
      set {
        // The association pairs TipoDocumento on both sides, so the assigned entity is expected to
        // carry the code this row refers to.
        this._Ref_DOTipoDocumento.Entity = value;
      }
    }

    #region Construction

    /// <summary>Creates a new DO instance.</summary>
    public DO() {
      ChangeTracker = new ChangeTracker();
      // The key defaults to three spaces, the same placeholder Cd_CN gets below, so a new instance
      // never starts with a null key. The overload taking cd_DO replaces it after this constructor
      // runs.
      Cd_DO = "   ";
      AggiornaUltimoCosto = false;
      AggiornaUltimoCosto_AM = false;
      ARLottoAuto = (Byte)0;
      // ArrotondamentoC and CliFor default to single-character codes. CliFor is also the local
      // side of the FK_DO_DOTipoCF association, so its default has to match a row in that lookup
      // when saved.
      ArrotondamentoC = "C";
      ArrotondamentoN = 0M;
      AutoArchivia = false;
      BloccaContabilizzati = false;
      CAEnabled = false;
      CAGenerate = false;
      Cd_CN = "   ";
      CGDefinitivo = false;
      CliFor = "C";
      Descrizione = String.Empty;
      DescrizioneBreve = String.Empty;
      DICheck = false;
      DIEnabled = false;
      DIExecutive = false;
      DISave = false;
      Esecutivo = true;
      ExportToAdw = false;
      FFC_DefaultDataCarico = (Byte)0;
      FFC_MostraRiferimentoCarico = false;
      FTE_AutoOnly = false;
      FTE_AutoTD = false;
      FTE_AutoTD_UI = false;
      FTE_AutoTipo = (Byte)0;
      // Unlike most flags, these start from non-false or non-zero values: FTE_DIRif true,
      // FTE_DIRifTipo 1, FTE_NoteTTipo 1, and both discount types 2. Changing them changes the
      // behaviour of every newly created type.
      FTE_DIRif = true;
      FTE_DIRifTipo = (Byte)1;
      FTE_NotaIva = false;
      FTE_NoteRDes = false;
      FTE_NoteTCon = false;
      FTE_NoteTTipo = (Byte)1;
      FTE_RigaRif = false;
      FTE_Scadenze = false;
      FTE_TipoScontoR = (Byte)2;
      FTE_TipoScontoT = (Byte)2;
      FTE_TutteLeRighe = false;
      ImportiIvati = false;
      IvaPerRiga = false;
      Modificabile = true;
      MtrEnabled = false;
      MtrFormat = String.Empty;
      MtrInputMask = String.Empty;
      PkLstEnabled = false;
      PkLstFormat = String.Empty;
      PkLstInputMask = String.Empty;
      PkLstMode = (Byte)1;
      Prelevabile = true;
      PromozioniADataConsegna = false;
      this.Provvigione = String.Empty;
      ProvvigioneRiga_1 = String.Empty;
      ProvvigioneRiga_2 = String.Empty;
      RR_Enabled = false;
      Sconto = String.Empty;
      ScontoCassa = String.Empty;
      ScontoRiga = String.Empty;
      // All three sign columns start at 0, so a new type adds nothing to turnover, credit or
      // expected maturities until a sign of its own is set.
      SegnoFatturato = (Int16)0;
      SegnoFido = (Int16)0;
      SegnoSCPrevista = (Int16)0;
      // TipoDocumento is the key used by the FK_DO_DOTipoDocumento association, so this default
      // code must exist in the document-type lookup for an insert to satisfy the foreign key.
      TipoDocumento = "G";
      UIAbilitaTipoPC = false;
      UIChkDisponibile = false;
      UIChkDisponibileImmediato = false;
      UIChkFido = false;
      UIChkFidoBlk = false;
      UIChkFidoBlkE = false;
      UIChkFidoBO = false;
      UIChkFidoFin = false;
      UIChkFidoOC = false;
      UIChkFidoVis = false;
      UIChkGiacenza = false;
      UIMGMovEdit = false;
      UIPropDataConsegna = false;
      UIPropDataOra = false;
      UIRigaRifGenera = false;
      UIRigaRifPreleva = true;
      // Contabile depends on Cd_CGCausale, and this constructor never assigns Cd_CGCausale before
      // this line. The column therefore starts from whatever Cd_CGCausale holds at construction
      // time, not from a value set later through a property.
      Contabile = Cd_CGCausale != null ? true : false;
      // A default EntityRef holds no loaded entity. The related row is resolved only when the
      // reference is assigned or loaded through the data context.
      this._Ref_CGCausale = default(EntityRef<CGCausale>);
      this._Ref_CN = default(EntityRef<CN>);
      this._Ref_DO_AutoTD = default(EntityRef<DO>);
      this._Ref_DOAspBene = default(EntityRef<DOAspBene>);
      this._Ref_DOPorto = default(EntityRef<DOPorto>);
      this._Ref_DOSped = default(EntityRef<DOSped>);
      this._Ref_DOTrasporto = default(EntityRef<DOTrasporto>);
      this._Ref_DOVettore_1 = default(EntityRef<DOVettore>);
      this._Ref_DOVettore_2 = default(EntityRef<DOVettore>);
      this._Ref_LS_1 = default(EntityRef<LS>);
      this._Ref_LS_2 = default(EntityRef<LS>);
      this._Ref_LS_C = default(EntityRef<LS>);
      this._Ref_MGCausale = default(EntityRef<MGCausale>);
      this._Ref_ParcT = default(EntityRef<ParcT>);
      this._Ref_RRConfig = default(EntityRef<RRConfig>);
      // Each EntitySet is given attach and detach callbacks, which run whenever a child is added
      // to or removed from the collection. Creating the sets here keeps the collections non-null
      // even for an instance that is not attached to a context.
      this._Set_DO_AutoTD = new EntitySet<DO>(this.attach_DO_AutoTD, this.detach_DO_AutoTD);
      this._Set_DODOPrel = new EntitySet<DODOPrel>(this.attach_DODOPrel, this.detach_DODOPrel);
      this._Set_DODOPrel_Prelevabile = new EntitySet<DODOPrel>(this.attach_DODOPrel_Prelevabile, this.detach_DODOPrel_Prelevabile);
      this._Set_DORig = new EntitySet<DORig>(this.attach_DORig, this.detach_DORig);
      this._Set_DOSpesa = new EntitySet<DOSpesa>(this.attach_DOSpesa, this.detach_DOSpesa);
      this._Set_DOTes = new EntitySet<DOTes>(this.attach_DOTes, this.detach_DOTes);
      this._Set_GPAttivita_Act_Cd_DO = new EntitySet<GPAttivita>(this.attach_GPAttivita_Act_Cd_DO, this.detach_GPAttivita_Act_Cd_DO);
      this._Set_OperatoreDO = new EntitySet<OperatoreDO>(this.attach_OperatoreDO, this.detach_OperatoreDO);
      this._Set_OrsDO2 = new EntitySet<OrsDO2>(this.attach_OrsDO2, this.detach_OrsDO2);
    }

    /// <summary>Creates a new DO instance.</summary>
    /// <param name="cd_DO">The value to assign to the Cd_DO property.</param>
    public DO(String cd_DO) : this() {
      // Chaining to the parameterless constructor first sets every default, and only then is the
      // key overwritten with the given value.
      Cd_DO = cd_DO;
    }

    #endregion

    /// <summary>Get the instance IPK object based on this instance primary key column(s).</summary>
    [JsonIgnore()]
    public override IPK IPK {
      get {
        // A new PK object is created on every read, so two reads are equal by value only, never by
        // reference.
        return new PK(Cd_DO);
      }
    }

    /// <summary>Get the 1st table primary key (PK1).</summary>
    [JsonIgnore()]
    public DO.PK PK1 {
      get {
        // Same value as IPK, typed as DO.PK for callers that need the concrete key type.
        return new PK(Cd_DO);
      }
    }

    /// <summary>Get the current value for the primary key column(s) as a object array.</summary>
    /// <returns>An object array with the current values for the primary keys columns.</returns>
    [JsonIgnore()]
    public override Object[] PKAsObjectArray {
      get {
        // The array follows the PrimaryKeys order declared on the table attribute, which here is
        // the single column Cd_DO.
        return new Object[]{
          Cd_DO
        };
      }
    }

    /// <summary>Get the current value for the primary key column(s) as a string array representing the column values as they are defined on the database.</summary>
    /// <returns>String array containing the current values for the primary keys columns. Each value is defined as it is defined on the database.</returns>
    [JsonIgnore()]
    public override String[] PKAsSqlLiteralArray {
      get {
        // Each value is rendered in the literal form it takes in SQL text, for building statements
        // by hand. The element order matches PKAsObjectArray.
        return new String[]{
          Cd_DO.ToSqlLiteral()
        };
      }
    }

    #region Data Linq PK

    /// <summary>Get the DLinq primary key WHERE expression.</summary>
    /// <param name="resourceId">The resource identifier containing the primary key token value to use when building the DLinq primary key WHERE expression.</param>
    /// <param name="extraFilter">The extra filter to apply with the AND SQL clause.</param>
    /// <returns>The DLinq primary key WHERE expression based on the "resourceId" parameter.</returns>
    public static String ToDLinqWhere(ResourceId resourceId, String extraFilter = null) {
      // The PK is built from the resource identifier without a data context. The extra filter is
      // combined with the key condition using AND.
      PK pk = new PK(resourceId, null);
      return pk.ToDLinqWhere(extraFilter);
    }

    /// <summary>Get an where instance using the specified primary key (pks) object array.</summary>
    /// <param name="pks">The primary key object array to use to build the where instance.</param>
    /// <returns>The where instance.</returns>
    public static Expression<Func<DO, Boolean>> PkToWhere(Object[] pks) {
      // The array must hold exactly the key columns in primary-key order; here that is only Cd_DO.
      return new PK(pks, null).ToWhere();
    }

    #endregion

    #region Find By methods...

    /// <summary>
    /// This returns an unexecuted query filtered on the primary key. Every lookup overload starts
    /// from it, so the key condition is always present before any projection or extra filter is
    /// added.
    /// </summary>
    private static IQueryable<DO> findByPK(DC dc, String Cd_DO) {
      return dc.DO.Where(e=>e.Cd_DO == Cd_DO);
    }

    /// <summary>Find all instance using the specified PK as an Linq2SQL instance.</summary>
    /// <param name="dc">DbmDataContext instance to use to query the database.</param>
    /// <param name="Cd_DO">The value for the [Cd_DO] column.</param>
    /// <param name="extraWhere">The extra filter to apply in the SQL WHERE clause.</param>
    /// <returns>The Linq2SQL instance on success; otherwise null.</returns>
    public static DO FindByPK(DC dc, String Cd_DO, String extraWhere=null) {
      // FirstOrDefault executes the query and returns null when no row has this Cd_DO.
      var q = findByPK(dc, Cd_DO);
      if (extraWhere != null) q = q.Where(extraWhere);
      return q.FirstOrDefault();
    }

    /// <summary>Find all instance using the specified PK as an Linq2SQL instance.</summary>
    /// <param name="dc">DbmDataContext instance to use to query the database.</param>
    /// <param name="pk">The primary key instance with the value to use.</param>
    /// <param name="extraWhere">The extra filter to apply in the SQL WHERE clause.</param>
    /// <returns>The Linq2SQL instance on success; otherwise null.</returns>
    public static DO FindByPK(DC dc, PK pk, String extraWhere = null) {
      return DO.FindByPK(dc, pk.Cd_DO, extraWhere);
    }

    /// <summary>Find all instance using the specified PK as an Linq2SQL instance.</summary>
    /// <param name="dc">DbmDataContext instance to use to query the database.</param>
    /// <param name="pks">The primary key object array with values to use.</param>
    /// <param name="extraWhere">The extra filter to apply in the SQL WHERE clause.</param>
    /// <returns>The Linq2SQL instance on success; otherwise null.</returns>
    public static DO FindByPK(DC dc, Object[] pks, String extraWhere = null) {
      // The object array is turned into a PK using the data context, then resolved through the PK
      // overload. The array must carry the single Cd_DO value in key order.
      return DO.FindByPK(dc, new PK(pks, dc), extraWhere);
    }

    /// <summary>Find all instance using the specified PK as a projection Linq2SQL instance.</summary>
    /// <param name="dc">DbmDataContext instance to use to query the database.</param>
    /// <param name="projection">The projection to use to build the Linq2SQL select object.</param>
    /// <param name="Cd_DO">The value for the [Cd_DO] column.</param>
    /// <param name="extraWhere">The extra filter to apply in the SQL WHERE clause.</param>
    /// <returns>The projection instance; otherwise null.</returns>
    public static Object FindByPK(DC dc, String projection, String Cd_DO, String extraWhere=null) {
      IQueryable o = findByPK(dc, Cd_DO);
      // The extra filter is applied before the projection, so it is parsed against DO and can
      // name any of its columns, including those left out of the projection.
      if (extraWhere != null)
          o = o.Where(extraWhere);
      // The key filter from findByPK is already in the query, so the projection narrows the
      // columns of at most the one row that matches Cd_DO. A null projection returns the full DO
      // entity as Object.
      if (projection != null)
          o = o.Select("new(" + projection + ")");
      // ToList runs the query once. Because the key filter limits the result to the row with this
      // primary key, FirstOrDefault sees zero or one item and returns null when no row matches.
      return o.ToList<Object>().FirstOrDefault();
    }

    /// <summary>Find all instance using the specified PK as a projection Linq2SQL instance.</summary>
    /// <param name="dc">DbmDataContext instance to use to query the database.</param>
    /// <param name="projection">The projection to use to build the Linq2SQL select object.</param>
    /// <param name="pk">The primary key instance with value to use.</param>
    /// <param name="extraWhere">The extra filter to apply in the SQL WHERE clause.</param>
    /// <returns>The projection instance; otherwise null.</returns>
    public static Object FindByPK(DC dc, String projection, PK pk, String extraWhere = null) {
      return DO.FindByPK(dc, projection, pk.Cd_DO, extraWhere);
    }

    /// <summary>Find all instance using the specified PK as a projection Linq2SQL instance.</summary>
    /// <param name="dc">DbmDataContext instance to use to query the database.</param>
    /// <param name="projection">The projection to use to build the Linq2SQL select object.</param>
    /// <param name="pks">The primary key object array with values to use.</param>
    /// <param name="extraWhere">The extra filter to apply in the SQL WHERE clause.</param>
    /// <returns>The projection instance; otherwise null.</returns>
    public static Object FindByPK(DC dc, String projection, Object[] pks, String extraWhere = null) {
      // This goes through the same PK conversion as the entity overload, then reuses the
      // string-key projection path.
      return DO.FindByPK(dc, projection, new PK(pks, dc), extraWhere);
    }

    /// <summary>Find all instance using the specified PK as a projection Linq2SQL instance and return the SQL reader.</summary>
    /// <param name="dc">DbmDataContext instance to use to query the database.</param>
    /// <param name="projection">The projection to use to build the Linq2SQL select object.</param>
    /// <param name="Cd_DO">The value for the [Cd_DO] column.</param>
    /// <param name="extraWhere">The extra filter to apply in the SQL WHERE clause.</param>
    /// <returns>The SqlDataReader instance.</returns>
    public static SqlDataReader FindByPK1(DC dc, String projection, String Cd_DO, String extraWhere=null) {
      IQueryable o = findByPK(dc, Cd_DO);
      if (extraWhere != null)
          o = o.Where(extraWhere);
      // This builds the same query as the projection overload of FindByPK: key filter first, then
      // the optional extra filter evaluated against the entity, then the optional projection.
      if (projection != null)
          o = o.Select("new(" + projection + ")");
      // The reader is handed back open, and the caller owns it and must dispose it. With
      // CommandBehavior.Default, closing the reader does not close the underlying connection.
      return dc.GetSqlCommand(o).ExecReader(System.Data.CommandBehavior.Default);
    }

    /// <summary>Find all instance using the specified PK as a projection Linq2SQL instance and return the SQL reader.</summary>
    /// <param name="dc">DbmDataContext instance to use to query the database.</param>
    /// <param name="projection">The projection to use to build the Linq2SQL select object.</param>
    /// <param name="pk">The primary key instance with the value to use.</param>
    /// <param name="extraWhere">The extra filter to apply in the SQL WHERE clause.</param>
    /// <returns>The SqlDataReader instance.</returns>
    public static SqlDataReader FindByPK1(DC dc, String projection, PK pk, String extraWhere = null) {
      return DO.FindByPK1(dc, projection, pk.Cd_DO, extraWhere);
    }

    /// <summary>Find all instance using the specified PK as a projection Linq2SQL instance and return the SQL reader.</summary>
    /// <param name="dc">DbmDataContext instance to use to query the database.</param>
    /// <param name="projection">The projection to use to build the Linq2SQL select object.</param>
    /// <param name="pks">The primary key instance with the value to use.</param>
    /// <param name="extraWhere">The extra filter to apply in the SQL WHERE clause.</param>
    /// <returns>The SqlDataReader instance.</returns>
    public static SqlDataReader FindByPK1a(DC dc, String projection, Object[] pks, String extraWhere = null) {
      // Same conversion as the other object-array overloads. The result is a reader from
      // FindByPK1, which the caller must dispose.
      return DO.FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
    }

    #endregion

  }
}
