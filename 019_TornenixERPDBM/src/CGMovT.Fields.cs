/*
 * Maps one row of the dbo.CGMovT table to an object for LINQ to SQL and the Tornenix.DBM layer:
 * both the Table attribute and DbTableAttribute name that table, and the primary key is given
 * through nameof, so renaming Id_CGMovT updates the attribute too. The class holds three kinds of
 * per-instance state: private fields for column values, EntityRef fields for single related rows,
 * and EntitySet fields for collections of related rows. Of the relations, only the link to
 * CGMovTTipoFattura is exposed as a mapped association here, and it joins on TipoFattura.
 * DisplayImportoV is the one computed value; it picks between ImportoV and TotDareV.
 * DebuggerStepThrough on the class makes the debugger step over its code, and DebuggerDisplay
 * builds its summary from Id_CGMovT and ChangeTracker.ChangeAction.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Xml.Linq;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;

namespace Tornenix.ERP.DBM
{
    #region Entities

    [global::System.Serializable]
    [global::System.Diagnostics.DebuggerDisplay("CGMovT [{Id_CGMovT}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CGMovT")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(PrimaryKeys=nameof(CGMovT.Id_CGMovT), Name="dbo.CGMovT")]
    public partial class CGMovT : DbmEntity, Tornenix.DBM.ISqlIdentity
    {
        #region Properties

        /// <summary>
        /// Holds the value of the key column named in DbTableAttribute and shown in the debugger
        /// summary. Because it is a non-nullable int, it reads 0 until a value is assigned. Like
        /// every field below with DebuggerBrowsable set to Never, it is hidden from the debugger's
        /// variable windows, so inspect it through its property instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        int _Id_CGMovT;
        /// <summary>
        /// Most decimal amounts come in pairs that differ only in an E or V suffix, such as
        /// _AbbuonoE and _AbbuonoV, or _ImportoE and _ImportoV. Code that changes one side of a
        /// pair should check whether the other side must change with it. DisplayImportoV reads only
        /// the V side of two of these pairs.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _AbbuonoE;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _AbbuonoV;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _AccontoE;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _AccontoV;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _AutoFattura;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _BicCode;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _BollaDoganale;
        /// <summary>
        /// Stored as a decimal rather than a double, so values keep exact decimal digits and are
        /// not rounded to binary fractions.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _Cambio;
        /// <summary>
        /// Most string fields with the Cd_ prefix share their suffix with an EntityRef field in the
        /// Protected Properties region, for example _Cd_CF and _Ref_CF. This field and
        /// _Cd_CGOver3000C have no such partner.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _Cd_AbiCab;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _Cd_Agente_1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _Cd_Agente_2;
        /// <summary>
        /// _Cd_CF and _Cd_CF_BL both line up with EntityRef&lt;CF&gt; fields, _Ref_CF and
        /// _Ref_CF_BL. They are two independent slots of the same related type, so setting one does
        /// not affect the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _Cd_CF;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _Cd_CF_BL;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _Cd_CGCausale;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _Cd_CGConto;
        /// <summary>
        /// The suffix matches _Ref_CGConto_Banca, whose element type is Banca, not CGConto. The
        /// field name alone does not show what type the related row has.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _Cd_CGConto_Banca;
        /// <summary>
        /// _Cd_CGEsercizio_R and _Cd_CGEsercizio_S pair with two separate
        /// EntityRef&lt;CGEsercizio&gt; fields. Each one stands on its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _Cd_CGEsercizio_R;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _Cd_CGEsercizio_S;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _Cd_CGOver3000C;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _Cd_CGRegistro;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _Cd_CN;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _Cd_PG;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _Cd_ReverseCharge;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _Cd_Simulazione;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _Cd_VL;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _CGCorrispondenzaIvaMerce;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _Compensazione;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _ConsumatoreFinale;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _Corrispettivo;
        /// <summary>
        /// This date and the other nullable DateTime fields can hold no value at all. Check
        /// HasValue before reading Value, or the read throws InvalidOperationException.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.DateTime? _DataPag;
        /// <summary>
        /// A byte, so the stored value can only range from 0 to 255.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        byte _Decimali;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _Descrizione;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _DF_Escluso;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _DF_TipoDocumento;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _DocumentoRiepilogativo;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.DateTime? _DtCompRa;
        /// <summary>
        /// The only date field that is not nullable. Before it is assigned, it holds
        /// default(DateTime), which is DateTime.MinValue, not null.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.DateTime _DtReg;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.DateTime? _DtRif;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.DateTime? _DtSaldo;
        /// <summary>
        /// A byte rather than a bool like the neighbouring flags, so it can hold any value from 0
        /// to 255, not just two states.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        byte _EsclusoSpesometro;
        /// <summary>
        /// Holds a whole XElement as a reference. When no element has been set it is null, so code
        /// reading it must handle that case.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        XElement _ExtraInfoRit;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _FTE_Status;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _Iban;
        /// <summary>
        /// The nullable int fields _Id_CGLiqIva, _Id_CGMovT_P and _Id_DOTes match the suffixes of
        /// _Ref_CGLiqIva, _Ref_CGMovT_P and _Ref_DOTes. When one of them is null, no related row is
        /// identified.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        int? _Id_CGLiqIva;
        /// <summary>
        /// Typed to point at another CGMovT. Together with _Ref_CGMovT_P and _Set_CGMovT_P, this
        /// gives the type a link back to itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        int? _Id_CGMovT_P;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        int? _Id_DOTes;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _ImponibileE;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _ImponibileV;
        /// <summary>
        /// ImportoV, the partner of this field, is the first value DisplayImportoV checks.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _ImportoE;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _ImportoV;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _IvaMargine;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _IvaNonEsposta;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _IvaSospesa;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _IvaSplit;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _Noleggio;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _NoLiquidazione;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _Note_;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        int _NPagGiornale;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        int _NRigaDef;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        int _NRigaRgIva;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _NumProt;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _NumRif;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _Omaggio_IE;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _Omaggio_IV;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _Omaggio_ME;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _Omaggio_MV;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _Os_Exported;
        /// <summary>
        /// _PartAnno and _SegnoMovimento are nullable shorts. They may hold no value, and when
        /// present their range is -32768 to 32767.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        short? _PartAnno;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _PartNum;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.DateTime? _PeriodoRiferimento;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _Provvigione_1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _Provvigione_2;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _Provvisorio;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _ProvvisorioDaDocumento;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _Reserved_1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _Ritenuta;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _ScontoE;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _ScontoV;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        short? _SegnoMovimento;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _SezioneIva;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _Sp_Exported;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _TipoCausale;
        /// <summary>
        /// A byte that holds the value behind TipoFattura, which the association attribute at the
        /// end of the class uses as ThisKey. Changing its type or range affects how rows join to
        /// CGMovTTipoFattura.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        byte _TipoFattura;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _TipoLink;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        string _TipoMovimento;
        /// <summary>
        /// The Tot fields follow the same E/V pairing. _TotIvaRC and _TotIvaSP each have their own
        /// E and V members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _TotAvereE;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _TotAvereV;
        /// <summary>
        /// The partner of this field, TotDareV, is the value DisplayImportoV falls back to when
        /// ImportoV is zero.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _TotDareE;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _TotDareV;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _TotIndE;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _TotIndV;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _TotIvaE;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _TotIvaRCE;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _TotIvaRCV;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _TotIvaSPE;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _TotIvaSPV;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _TotIvaV;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _UE;
        /// <summary>
        /// Two numbered pairs follow, _1 and _2, each with E and V sides. _Provvigione_1 and
        /// _Provvigione_2 above also use the _1 and _2 numbering.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _ValProvvigioneE_1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _ValProvvigioneE_2;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _ValProvvigioneV_1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _ValProvvigioneV_2;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Binary _Ts;
        #endregion Properties

        #region Columns with Attributes
        /// <summary>
        /// A computed, read-only amount with no setter, so nothing can assign it directly. Its
        /// value follows whatever ImportoV and TotDareV hold at the moment it is read.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Description = "Importo in Valuta")]
        public decimal DisplayImportoV
        {
            // Nothing is cached: the getter works the result out on every call.
            get
            {
                // Returns ImportoV unless it equals zero exactly, and falls back to TotDareV only
                // in that case. Decimal equality ignores scale, so 0.00 also counts as zero: with
                // ImportoV = 0.00 and TotDareV = 150.25, the result is 150.25. A negative amount
                // is not zero, so ImportoV = -10 returns -10 even if TotDareV is not zero.
                return ImportoV == 0 ? TotDareV : ImportoV;
            }
        }
        #endregion Columns with Attributes

        #region Protected Properties
        /// <summary>
        /// The backing store named by Storage in the association attribute below. LINQ to SQL reads
        /// and writes through this field, not through the property. Unlike the other reference
        /// fields, it has no DebuggerBrowsable attribute, so the debugger lists it.
        /// </summary>
        private global::System.Data.Linq.EntityRef<CGMovTTipoFattura> _Ref_CGMovTTipoFattura;
        /// <summary>
        /// EntityRef&lt;T&gt; is a struct, so this field and the other EntityRef fields are never
        /// null themselves. An empty reference is shown by its Entity being null. _Ref_Agente_1 and
        /// _Ref_Agente_2 are separate slots of the same type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<Agente> _Ref_Agente_1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<Agente> _Ref_Agente_2;
        /// <summary>
        /// Typed as Banca even though the matching string field is named _Cd_CGConto_Banca.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<Banca> _Ref_CGConto_Banca;
        /// <summary>
        /// _Ref_CF and _Ref_CF_BL both target CF and can point at different rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<CF> _Ref_CF;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<CF> _Ref_CF_BL;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<CGCausale> _Ref_CGCausale;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<CGConto> _Ref_CGConto;
        /// <summary>
        /// Two references to CGEsercizio, with suffixes matching _Cd_CGEsercizio_R and
        /// _Cd_CGEsercizio_S.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<CGEsercizio> _Ref_CGEsercizio_R;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<CGEsercizio> _Ref_CGEsercizio_S;
        /// <summary>
        /// This reference and _Ref_DOTes match suffixes with nullable int fields rather than Cd_
        /// strings.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<CGLiqIva> _Ref_CGLiqIva;
        /// <summary>
        /// A reference from one CGMovT to another, matching the nullable _Id_CGMovT_P field above.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<CGMovT> _Ref_CGMovT_P;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<CGRegistro> _Ref_CGRegistro;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<CN> _Ref_CN;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<DOTes> _Ref_DOTes;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<PG> _Ref_PG;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<ReverseCharge> _Ref_ReverseCharge;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<Simulazione> _Ref_Simulazione;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<VL> _Ref_VL;
        /// <summary>
        /// The EntitySet fields hold collections of rows related to this one, in contrast to the
        /// single rows held by the EntityRef fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<BUMov> _Set_BUMov;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<CGDatiFatturaR> _Set_CGDatiFatturaR;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<CGMovR> _Set_CGMovR;
        /// <summary>
        /// A set of the same CGMovT type, named to match _Ref_CGMovT_P. The type therefore refers
        /// to itself both as a single reference and as a collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<CGMovT> _Set_CGMovT_P;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<CGMovT_NumProt> _Set_CGMovT_NumProt;
        /// <summary>
        /// Three sets share the element type CRImpT and differ only by suffix (Inc, Iva, Ven). Each
        /// is its own collection, so adding a row to one leaves the others unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<CRImpT> _Set_CRImpTInc;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<CRImpT> _Set_CRImpTIva;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<CRImpT> _Set_CRImpTVen;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<CSMov> _Set_CSMov;
        /// <summary>
        /// _Set_CSMov and _Set_CSMovimento have different element types despite their similar
        /// names.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<CSMovimento> _Set_CSMovimento;
        /// <summary>
        /// _Set_F24CreditiDebitiUtilizzo and _Set_F24Delega share a prefix but hold different
        /// element types.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<F24CreditiDebitiUtilizzo> _Set_F24CreditiDebitiUtilizzo;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<F24Delega> _Set_F24Delega;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<GPIstanzaAttivita> _Set_GPIstanzaAttivita;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<Intra> _Set_Intra;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<Provvigione> _Set_Provvigione;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<RAMovT> _Set_RAMovT;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<RBRig> _Set_RBRig;
        /// <summary>
        /// Holds rows of type SC.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<SC> _Set_SC;
        /// <summary>
        /// _Set_VBSconT_Incasso and _Set_VBSconT_Vendita both hold VBSconT rows and are kept apart
        /// only by suffix.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<VBSconT> _Set_VBSconT_Incasso;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<VBSconT> _Set_VBSconT_Vendita;
        #endregion Protected Properties

        #region Associations
        /// <summary>
        /// Maps the link to CGMovTTipoFattura by matching this entity's TipoFattura with the member
        /// of the same name on the other side. IsForeignKey marks this side as holding the key.
        /// Both get and set go through the Entity property of the EntityRef backing field, so a
        /// read may return null when no related row is present.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_INTRA_CGMovTTipoFattura", Storage = "_Ref_CGMovTTipoFattura", ThisKey = "TipoFattura", OtherKey = "TipoFattura", IsForeignKey = true)]
        public CGMovTTipoFattura Ref_CGMovTTipoFattura { get => this._Ref_CGMovTTipoFattura.Entity; set => this._Ref_CGMovTTipoFattura.Entity = value; }

        #endregion Associations
    }

    #endregion Entities

}
