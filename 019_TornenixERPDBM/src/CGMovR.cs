/*
 * Maps one CGMovR record to a change-tracked entity for the DBM data layer, and gives static
 * helpers that read records back by the single-column key Id_CGMovR. Private fields hold the
 * column values. EntityRef fields hold single linked entities and EntitySet fields hold
 * collections of them, and the parameterless constructor wires all of these up; the keyed
 * constructor runs it too. IPK, PK1, both PK arrays and the WHERE builders are all derived from
 * Id_CGMovR. Every FindByPK overload funnels into the private findByPK query, may narrow it with a
 * dynamic extraWhere string and, in the projection variants, reshapes it with a dynamic Select.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Data.Linq;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Xml.Linq;
    using System.Collections.Concurrent;

    using Tornenix.DBM;
    using Tornenix.DBM.Attributes;
    using Tornenix.Linq.Dynamic;
    using Tornenix.Extensions;
    using Newtonsoft.Json;
        
    public partial class CGMovR : DbmEntity, ISqlIdentity
	{
        /// <summary>
        /// Every backing field carries DebuggerBrowsable(Never), so the debugger's variable windows
        /// hide it, and the values show only through the members that wrap them, such as those the
        /// constructor assigns.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_CGMovR;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short? _AnnoPlafond;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Banca;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _CADurata;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Cambio;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _CAPartenza;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Aliquota;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_BU;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _CD_BU_Margine;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _CD_BU_Quantita;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CACda;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CAFormula;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CAVda;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CF;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CGCausale;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CGConto;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CGEsercizio_R;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CGEsercizio_S;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CGLiq;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CGOver3000C;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CGRegistro;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CS;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CSCausale;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_ReverseCharge;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_SottoCommessa;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_VL;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Cespite;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte? _ContoMerceSpesa;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ControPartita;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool? _ControPartitaIsCF;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _CS_Ven_Def;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _CS_Ven_Val;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _DareAvere;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _DataCompIva;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _DaVentilare;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _Decimali;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _DestinatoRivendita;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _DtReg;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _DtSaldo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XElement _ExtraInfo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _Id_CGMovR_CP;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_CGMovT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _Id_CSCredImpUtilizzo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _Id_RBTes;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _Id_SC;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _ImponibileE;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _ImponibileIndE;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _ImponibileIndv;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _ImponibileV;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _ImportoE;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _ImportoIndE;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _ImportoIndV;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _ImportoPartitaV;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _ImportoV;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _ImpostaE;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _ImpostaV;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _IvaSospesa;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Leasing;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte? _MesePlafond;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Note_CGMovR;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _OroArgento;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Os_Causale;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short? _PartAnno;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _PartNum;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? _PercInd;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? _PercIva;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? _PercVen;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Provvisorio;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Reserved_1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _Riconciliato;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Riga;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Ritenuta;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _RR_Cd_CGConto;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _RR_DataFine;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _RR_DataInizio;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _SegnoAvere;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _SegnoCF;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _SegnoDare;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _SegnoDareAvere;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short? _SegnoMovimento;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short? _SegnoTipoMovimento;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _TipoBeneServizio;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _TipoCausale;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _TipoContab;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _TipoMovimento;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _TipoQuad;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _TipoRiga;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _UserFlag1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _UserFlag2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Aliquota> _Ref_Aliquota;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<BU> _Ref_BU;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CACda> _Ref_CACda;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CAFormula> _Ref_CAFormula;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CAVda> _Ref_CAVda;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CF> _Ref_CF;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGCausale> _Ref_CGCausale;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGConto> _Ref_CGConto;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGConto> _Ref_RR_Cd_CGConto;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGEsercizio> _Ref_CGEsercizio_R;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGEsercizio> _Ref_CGEsercizio_S;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGLiq> _Ref_CGLiq;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGMovR> _Ref_CGMovR_CP;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGMovT> _Ref_CGMovT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGRegistro> _Ref_CGRegistro;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CS> _Ref_CS;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CSCausale> _Ref_CSCausale;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CSCredImpUtilizzo> _Ref_CSCredImpUtilizzo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<ReverseCharge> _Ref_ReverseCharge;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<SC> _Ref_SC;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<VL> _Ref_VL;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<BUMov> _Set_BUMov;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CATes> _Set_CATes;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CGDatiFatturaR> _Set_CGDatiFatturaR;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CGLiqRighe> _Set_CGLiqRighe;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CGMovR> _Set_CGMovR_CP;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CSMov> _Set_CSMov;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CSMovimento> _Set_CSMovimento;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<RAMovR> _Set_RAMovR;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<RRRig> _Set_RRRig_RR;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<RRRig> _Set_RRRig_ST;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<RRTes> _Set_RRTes;

		/// <summary>
		/// Sets the column defaults, computes the sign fields, then builds every reference and
		/// collection. The keyed constructor runs all of this before it sets the key.
		/// </summary>
		public CGMovR()
        {                        
            // Created first, before any member is assigned, so it already exists while the
            // assignments below run.
            ChangeTracker = new ChangeTracker();            
                                        
            // Defaults go through the members rather than the fields. Notable starting values are
            // 1 for CADurata and Cambio, 2 for Decimali, and 0 for every amount field.
            this.Banca = false;
            this.CADurata = 1;
			this.Cambio = 1;
            this.CAPartenza = 0;
            this.CD_BU_Margine = 0;
            this.CD_BU_Quantita = 0;
            this.Cespite = false;
            this.CS_Ven_Def = false;
            this.CS_Ven_Val = 0;
            this.DaVentilare = false;
            this.Decimali = 2;
            this.DestinatoRivendita = false;
            this.ImponibileE = 0;
            this.ImponibileIndE = 0;
            this.ImponibileIndv = 0;
            this.ImponibileV = 0;
            this.ImportoE = 0;
            this.ImportoIndE = 0;
            this.ImportoIndV = 0;
            this.ImportoPartitaV = 0;
            this.ImportoV = 0;
            this.ImpostaE = 0;
            this.ImpostaV = 0;
            this.IvaSospesa = false;
            this.Leasing = false;
            this.OroArgento = false;
            // The three percentages are nullable but start at zero, not null, so a new entity
            // reads 0 until they are set.
            this.PercInd = decimal.Zero;
            this.PercIva = decimal.Zero;
            this.PercVen = decimal.Zero;
            this.Provvisorio = false;
            this.Reserved_1 = "0000000000";
            this.Riga = 0;
            this.Ritenuta = false;
            // The two type codes start as empty strings rather than null.
            this.TipoBeneServizio = string.Empty;
            this.TipoCausale = string.Empty;
            this.TipoContab = 0;
            this.TipoQuad = 0;
            this.UserFlag1 = false;
            this.UserFlag2 = false;
            // SegnoAvere is 1 only when the sf.EQ test of DareAvere against "A" is true, and 0
            // otherwise. SegnoDare below mirrors it for "D".
            SegnoAvere = sf.EQ(this.DareAvere, "A").IsTrue() ? (byte)1 : (byte)0;
            // SegnoCF tests the first character of Cd_CF, taken through sf.Left. A match with "C"
            // gives 1, a match with "F" gives -1, and any other value gives 0; for example, a code
            // starting with "F" yields -1.
            SegnoCF = sf.EQ(sf.Left(Cd_CF, 1), "C").IsTrue() ? (short)1 : ((sf.EQ(sf.Left(Cd_CF, 1), "F").IsTrue() ? (short)-1 : (short)0));
            SegnoDare = sf.EQ(this.DareAvere, "D").IsTrue() ? (byte)1 : (byte)0;
            // Unlike SegnoDare, this has no neutral value. A true "D" test gives 1 and every other
            // outcome gives -1, so "A" and any unmatched value both map to -1.
            SegnoDareAvere = sf.EQ(this.DareAvere, "D").IsTrue() ? (short)1 : (short)-1;

            #region Collegamenti alle entità esterne
            // default(EntityRef<T>) leaves each link empty, with no entity assigned and nothing to
            // load.
            _Ref_Aliquota = default(EntityRef<Aliquota>);
            _Ref_BU = default(EntityRef<BU>);
            _Ref_CACda = default(EntityRef<CACda>);
            _Ref_CAFormula = default(EntityRef<CAFormula>);
            _Ref_CAVda = default(EntityRef<CAVda>);
            _Ref_CF = default(EntityRef<CF>);
            _Ref_CGCausale = default(EntityRef<CGCausale>);
            _Ref_CGConto = default(EntityRef<CGConto>);
            _Ref_RR_Cd_CGConto = default(EntityRef<CGConto>);
            _Ref_CGEsercizio_R = default(EntityRef<CGEsercizio>);
            _Ref_CGEsercizio_S = default(EntityRef<CGEsercizio>);
            _Ref_CGLiq = default(EntityRef<CGLiq>);
            _Ref_CGMovR_CP = default(EntityRef<CGMovR>);
            _Ref_CGMovT = default(EntityRef<CGMovT>);
            _Ref_CGRegistro = default(EntityRef<CGRegistro>);
            _Ref_CS = default(EntityRef<CS>);
            _Ref_CSCausale = default(EntityRef<CSCausale>);
            _Ref_CSCredImpUtilizzo = default(EntityRef<CSCredImpUtilizzo>);
            _Ref_DOSottoCommessa = default(EntityRef<DOSottoCommessa>);
            _Ref_ReverseCharge = default(EntityRef<ReverseCharge>);
            _Ref_SC = default(EntityRef<SC>);
            _Ref_VL = default(EntityRef<VL>);
            #endregion

            #region Collegamenti alle collezioni
            // Each instance gets its own empty sets here. _Set_CGMovR_CP holds items of this same
            // CGMovR type.
            _Set_BUMov = new EntitySet<BUMov>(new Action<BUMov>(attach_BUMov), new Action<BUMov>(detach_BUMov));
            _Set_CATes = new EntitySet<CATes>(new Action<CATes>(attach_CATes), new Action<CATes>(detach_CATes));
            _Set_CGDatiFatturaR = new EntitySet<CGDatiFatturaR>(new Action<CGDatiFatturaR>(attach_CGDatiFatturaR), new Action<CGDatiFatturaR>(detach_CGDatiFatturaR));
            _Set_CGLiqRighe = new EntitySet<CGLiqRighe>(new Action<CGLiqRighe>(attach_CGLiqRighe), new Action<CGLiqRighe>(detach_CGLiqRighe));
            _Set_CGMovR_CP = new EntitySet<CGMovR>(new Action<CGMovR>(attach_CGMovR_CP), new Action<CGMovR>(detach_CGMovR_CP));
            _Set_CSMov = new EntitySet<CSMov>(new Action<CSMov>(attach_CSMov), new Action<CSMov>(detach_CSMov));
            _Set_CSMovimento = new EntitySet<CSMovimento>(new Action<CSMovimento>(attach_CSMovimento), new Action<CSMovimento>(detach_CSMovimento));
            _Set_RAMovR = new EntitySet<RAMovR>(new Action<RAMovR>(attach_RAMovR), new Action<RAMovR>(detach_RAMovR));
            _Set_RRRig_RR = new EntitySet<RRRig>(new Action<RRRig>(attach_RRRig_RR), new Action<RRRig>(detach_RRRig_RR));
            _Set_RRRig_ST = new EntitySet<RRRig>(new Action<RRRig>(attach_RRRig_ST), new Action<RRRig>(detach_RRRig_ST));
            _Set_RRTes = new EntitySet<RRTes>(new Action<RRTes>(attach_RRTes), new Action<RRTes>(detach_RRTes));
            #endregion
        }
        
        /// <param name="id_CGMovR">id_CGMovR</param>
        public CGMovR(int id_CGMovR) : this()
        {                        
            // Runs after this() has finished, so the key is assigned on top of the defaults and
            // the wired-up references and sets.
            this.Id_CGMovR = id_CGMovR;
        }

        /// <inheritdoc cref="DbmEntity.IPK"/>
        [JsonIgnore]
		public override IPK IPK
		{
			// Each read builds a new PK from the current Id_CGMovR, so it reflects any later
			// change to the key.
			get { return new PK(this.Id_CGMovR); }
		}

        /// <summary>
        /// Crea e restituisce la PK di questo oggetto.
        /// </summary>
      	[JsonIgnore]
        public PK PK1
        {
            // Built the same way as IPK but typed as PK rather than IPK, so callers can reach PK
            // members such as Id_CGMovR without a cast.
            get { return new PK(this.Id_CGMovR); }
        }
      
        /// <inheritdoc cref="DbmEntity.PKAsObjectArray"/>
        [JsonIgnore]
        public override object[] PKAsObjectArray
        {
            // A one-element array, because the key has a single column. The object[] overloads of
            // FindByPK and PkToWhere expect the parts in this order.
            get { return new object[] { this.Id_CGMovR }; }
		}

        /// <inheritdoc cref="DbmEntity.PKAsSqlLiteralArray"/>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            // Renders the int key through ToSqlLiteral, giving one SQL literal per key part, which
            // here means exactly one.
            get { return new string[] { ToSqlLiteral_Extensions.ToSqlLiteral(this.Id_CGMovR) }; }
		}

        /// <summary>
        /// Restituisce una clausola sql WHERE (compatibile con DLinq) 
        /// idonea ad identificare la riga specificata tramite il suo <see cref="ResourceId"/>. Ad esempio:<br />
        /// <code>Id_CGMovR = 2</code> o <code>Field1 = 'ABC' and Field2 = 123.45</code>
        /// </summary>        
        /// <param name="resourceId">L'identificativo risorsa della riga</param>
        /// <param name="extraFilter">Una condizione WHERE aggiuntiva (opzionale)</param>        
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            // Builds a PK from the resource id with no data context. The (DC) cast gives the null
            // a type, so the compiler binds the PK constructor that takes a DC. That PK renders
            // the WHERE text, with extraFilter passed along.
            return new PK(resourceId, (DC)null).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Restituisce un predicato LINQ idoneo a riepilogare tutti i campi che compongono
        /// la PK dato il valore della PK stessa.
        /// </summary>
        /// <param name="pks">Un array di tipo <see cref="object"/> contenente <b>tutte</b> le parti che compongono
        /// la PK (nell'ordine corretto)</param>
        /// <returns></returns>
        public static Expression<Func<CGMovR, bool>> PkToWhere(object[] pks)
        {
            // Same pattern as ToDLinqWhere, but the PK yields a typed expression over CGMovR
            // instead of a string, so the result can go straight into a LINQ Where.
            return new PK(pks, (DC)null).ToWhere();
        }

        #region FindByPK

        /// <summary>
        /// Returns a deferred query, not an entity. Nothing runs against the database until a
        /// caller enumerates it, which lets each public overload add filters or a projection first.
        /// </summary>
        private static IQueryable<CGMovR> findByPK(DC dc, int Id_CGMovR)
        {
        	return dc.CGMovR.Where(e => e.Id_CGMovR == Id_CGMovR);
        }

        /// <summary>
        /// Se trova un'occorrenza la restituisce (nessuna proiezione), altrimenti restituisce <b>null</b>
        /// </summary>
        public static CGMovR FindByPK(DC dc, int Id_CGMovR, string extraWhere = null)
        {
            var query = findByPK(dc, Id_CGMovR);
            // extraWhere is dynamic-LINQ text applied on top of the key filter, so it can only
            // narrow the result. Null leaves the query as the key match alone.
            if (extraWhere != null) query = query.Where(extraWhere);
            // The query runs here, and FirstOrDefault returns null when the key and any extra
            // condition match nothing.
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Se trova un'occorrenza la restituisce (nessuna proiezione), altrimenti restituisce <b>null</b>
        /// </summary>
        public static CGMovR FindByPK(DC dc, CGMovR.PK pk, string extraWhere = null)
        {
            // Unwraps the key and forwards it to the int overload.
            return FindByPK(dc, pk.Id_CGMovR, extraWhere);
        }

        /// <summary>
        /// Se trova un'occorrenza la restituisce (nessuna proiezione), altrimenti restituisce <b>null</b>
        /// </summary>
        public static CGMovR FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            // Unlike in ToDLinqWhere, this PK is built with the live dc rather than a null one.
            // The array must hold the key parts in the order PKAsObjectArray gives.
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Se trova le occorrenza la restituisce con projection valorizzato.
        /// </summary>
        public static object FindByPK(DC dc, string projection, int Id_CGMovR, string extraWhere = null)
        {
        	// extraWhere runs before the Select. It is evaluated against the entity, so it may
        	// name any of its members, projected or not.
        	IQueryable q = findByPK(dc, Id_CGMovR);
            if (extraWhere != null) q = q.Where(extraWhere);
            // A non-null projection is wrapped as new(...), so the result is a dynamically built
            // object holding just the listed members. A null projection returns the entity itself,
            // typed as object.
            if (projection != null) q = q.Select("new(" + projection + ")");
            // Execution happens here. FirstOrDefault then gives null when no entity matches.
            return q.ToList<object>().FirstOrDefault();
        }

        /// <summary>
        /// Se trova l'occorrenza la restituisce con projection valorizzato.
        /// </summary>
        public static object FindByPK(DC dc, string projection, CGMovR.PK pk, string extraWhere = null)
        {
            // Forwards the key part of pk to the int overload.
            return FindByPK(dc, projection, pk.Id_CGMovR, extraWhere);
        }

        /// <summary>
        /// Se trova l'occorrenza la restituisce con projection valorizzato. Tutti i valori di pks
        /// devono corrispondere
        /// </summary>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            // Builds the PK against dc and forwards it, as the entity-returning overload does.
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Builds the same query as the projection overload but returns a live SqlDataReader
        /// instead of materialized objects. The caller owns the reader and must close or dispose
        /// it.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, int Id_CGMovR, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_CGMovR);
            if (extraWhere != null) q = q.Where(extraWhere);
            // The same ordering rule applies here. extraWhere comes first, so it can refer to any
            // member of the entity.
            if (projection != null) q = q.Select("new(" + projection + ")");
			// ExecReader is given CommandBehavior.Default rather than CloseConnection, so closing
			// the reader does not by itself ask for the connection to close.
			return dc.GetSqlCommand(q).ExecReader(System.Data.CommandBehavior.Default);
		}

		#endregion
    }
}
