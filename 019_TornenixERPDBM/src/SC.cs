namespace Tornenix.ERP.DBM
{
    using System;
    using System.Diagnostics;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System.Xml.Linq;
    using System.Data.SqlClient;

    using Tornenix.Extensions;
    using Tornenix.DBM.Attributes;
    using Newtonsoft.Json;
    using Tornenix.Linq.Dynamic;
    using Tornenix.DBM;


    // -------------------------------
    // --- @generated Model: "SC"  ---
    // -------------------------------
    [DebuggerStepThrough()]    [DebuggerDisplay ("SC [{Id_SC}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Serializable()]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.SC")]
    [DbTable(Name = "dbo.SC", PrimaryKeys = "Id_SC"

)]
    public class SC : DbmEntity
        , Tornenix.DBM.ISqlIdentity
    
    {
        private EntityRef<SCTipoRata> _Ref_SCTipoRata;

        private EntityRef<SCTipoGruppo> _Ref_SCTipoGruppo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_SC;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _BicCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Bloccata;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Cambio;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? _CambioStorico;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_AbiCab;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CF;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CGConto_Banca;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CGConto_InPortafoglio;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CGConto_InSbf;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CGConto_Portafoglio;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_PG;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Simulazione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_SL;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_VL;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cig;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cin_It;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Compensata;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Contabilizzata;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ContoCorrente;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cup;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<System.DateTime> _DataFattura;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<System.DateTime> _DataPagamento;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<System.DateTime> _DataRivalutazione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime _DataScadenza;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<System.DateTime> _DataUltimoSollecito;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<System.DateTime> _DataValuta;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _Decimali;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Emessa;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _EmessoE;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _EmessoV;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Xml.Linq.XElement _ExtraInfo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _FTE_TipoPagamento;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _Girate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Iban;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> _Id_CGMovT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> _Id_DOTes;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> _Id_RBTes;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> _Id_SC_P_Gruppo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> _Id_SC_P_Ins;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> _Id_SC_P_Split;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> _Id_SCDistinta;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> _Id_SCGruppo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _ImportoE;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _ImportoV;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _IncassoV;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Insoluta;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _NoteSC;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Xml.Linq.XElement _NoteXML;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _NumEffetto;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _NumFattura;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Pagata;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<short> _PartAnno;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _PartNum;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _PercImponibile;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _PercImposta;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _PercProvvigione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Piazza;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Protocollo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Provvisorio;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _ProvvisorioDaDocumento;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> _Riconciliato;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _RiemessaSuInsoluto;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<System.DateTime> _SDD_DtMandato;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SDD_IdMandato;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SDD_SqMandato;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _Sollecito;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _TipoGruppo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _TipoLink;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _TipoRata;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _TotEffetti;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Traente;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CF> _Ref_CF;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGConto> _Ref_CGConto_Incasso;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGConto> _Ref_CGConto_InPortafoglio;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGConto> _Ref_CGConto_InSbf;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGConto> _Ref_CGConto_Portafoglio;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGMovT> _Ref_CGMovT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<DOTes> _Ref_DOTes;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<PG> _Ref_PG;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<SC> _Ref_SC_P_Gruppo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<SC> _Ref_SC_P_Ins;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<SC> _Ref_SC_P_Split;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<SCDistinta> _Ref_SCDistinta;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<SCGruppo> _Ref_SCGruppo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Simulazione> _Ref_Simulazione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<SL> _Ref_SL;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<VL> _Ref_VL;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CGMovR> _Set_CGMovR;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<Provvigione> _Set_Provvigione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<SC> _Set_SC_P_Gruppo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<SC> _Set_SC_P_Ins;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<SC> _Set_SC_P_Split;

			[Association(Name="FK_SC_SCTipoRata", Storage="_Ref_SCTipoRata", ThisKey="TipoRata", OtherKey="TipoRata", IsForeignKey = true)]
			public SCTipoRata Ref_SCTipoRata
			{
				get
				{
					return this._Ref_SCTipoRata.Entity;
				}
				set
				{
					this._Ref_SCTipoRata.Entity = value;
				}
			}

			[Association(Name="FK_SC_SCTipoGruppo", Storage="_Ref_SCTipoGruppo", ThisKey="TipoGruppo", OtherKey="TipoGruppo", IsForeignKey = true)]
			public SCTipoGruppo Ref_SCTipoGruppo
			{
				get
				{
					return this._Ref_SCTipoGruppo.Entity;
				}
				set
				{
					this._Ref_SCTipoGruppo.Entity = value;
				}
			}

        public SC()
        {
            ChangeTracker = new ChangeTracker();
            this.Bloccata = false;
            this.Cambio = 1M;
            this.Cd_CF = "       ";
            this.Cd_VL = "EUR";
            this.Compensata = false;
            this.Contabilizzata = false;
            this.DataFattura = DateTime.Today;
            this.DataScadenza = DateTime.Today;
            this.Decimali = 2;
            this.Emessa = false;
            this.EmessoE = 0M;
            this.EmessoV = 0M;
            this.Girate = 0;
            this.ImportoE = 0M;
            this.ImportoV = 0M;
            this.IncassoV = 0M;
            this.Insoluta = false;
            this.NumEffetto = 1;
            this.Pagata = false;
            this.PercImponibile = 0M;
            this.PercImposta = 0M;
            this.PercProvvigione = 0M;
            this.ProvvisorioDaDocumento = false;
            this.Sollecito = 0;
            this.TipoGruppo = 1;
            this.TipoRata = "D";
            this.TotEffetti = 1;
            this.Cd_AbiCab = ((sf.OR(sf.EQ(sf.Left(Iban, 2), "SM"), sf.EQ(sf.Left(Iban, 2), "IT"))).IsTrue() ? sf.Substring(Iban, 6, 10) : default(String));
            this.Cin_It = ((sf.OR(sf.EQ(sf.Left(Iban, 2), "SM"), sf.EQ(sf.Left(Iban, 2), "IT"))).IsTrue() ? sf.Substring(Iban, 5, 1) : default(String));
            this.ContoCorrente = ((sf.OR(sf.EQ(sf.Left(Iban, 2), "SM"), sf.EQ(sf.Left(Iban, 2), "IT"))).IsTrue() ? sf.Substring(Iban, 16, sf.Len(Iban)) : default(String));
            this.Provvisorio = (((ProvvisorioDaDocumento == true || Cd_Simulazione != null) ? 1 : 0)) != 0;
            this.RiemessaSuInsoluto = (((Id_SC_P_Ins == null) ? 0 : 1)) != 0;

            _Ref_CF = default(EntityRef<CF>);
            _Ref_CGConto_Incasso = default(EntityRef<CGConto>);
            _Ref_CGConto_InPortafoglio = default(EntityRef<CGConto>);
            _Ref_CGConto_InSbf = default(EntityRef<CGConto>);
            _Ref_CGConto_Portafoglio = default(EntityRef<CGConto>);
            _Ref_CGMovT = default(EntityRef<CGMovT>);
            _Ref_DOTes = default(EntityRef<DOTes>);
            _Ref_PG = default(EntityRef<PG>);
            _Ref_SC_P_Gruppo = default(EntityRef<SC>);
            _Ref_SC_P_Ins = default(EntityRef<SC>);
            _Ref_SC_P_Split = default(EntityRef<SC>);
            _Ref_SCDistinta = default(EntityRef<SCDistinta>);
            _Ref_SCGruppo = default(EntityRef<SCGruppo>);
            _Ref_Simulazione = default(EntityRef<Simulazione>);
            _Ref_SL = default(EntityRef<SL>);
            _Ref_VL = default(EntityRef<VL>);
            _Set_CGMovR = new EntitySet<CGMovR>(new Action<CGMovR>(this.attach_CGMovR), new Action<CGMovR>(this.detach_CGMovR));
            _Set_Provvigione = new EntitySet<Provvigione>(new Action<Provvigione>(this.attach_Provvigione), new Action<Provvigione>(this.detach_Provvigione));
            _Set_SC_P_Gruppo = new EntitySet<SC>(new Action<SC>(this.attach_SC_P_Gruppo), new Action<SC>(this.detach_SC_P_Gruppo));
            _Set_SC_P_Ins = new EntitySet<SC>(new Action<SC>(this.attach_SC_P_Ins), new Action<SC>(this.detach_SC_P_Ins));
            _Set_SC_P_Split = new EntitySet<SC>(new Action<SC>(this.attach_SC_P_Split), new Action<SC>(this.detach_SC_P_Split));
        }

        public SC(int id_SC)
            : this()
        {
            this.Id_SC = id_SC;
        }

		[JsonIgnore()]        public override Tornenix.DBM.IPK IPK { get { return new PK(Id_SC); } }

        [JsonIgnore()]        public PK PK1 { get { return new PK(Id_SC); } }

        [JsonIgnore()]        public override object[] PKAsObjectArray { get { return new object[] { Id_SC };  } }

        [JsonIgnore()]        public override string[] PKAsSqlLiteralArray { get { return new string[] { Id_SC.ToSqlLiteral() }; } }

/*! pk ToDLinqWhere format string */
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) { return new PK(resourceId).ToDLinqWhere(extraFilter); } 


        public static Expression<Func<SC, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks).ToWhere();
        }

        private static IQueryable<SC> findByPK(DC dc, int Id_SC)
        {
            return dc.SC.Where(e => e.Id_SC == Id_SC );
        }

        /// <summary>
        ///             Trova tutti i record che soddisfano la clausola where sulla PRIMARY KEY, il record eventualmente modificato localmente non è aggiornato.
        ///         </summary>
/*! \brief Trova tutti i record che soddisfano la clausola where sulla PRIMARY KEY, il record eventualmente modificato localmente non è aggiornato.
 *  \param [in] dc The data context.
 *  \param [in] extraWhere Clausola Linq Dynamic Where SQL.
 *  \return SC.
 */        public static SC FindByPK(DC dc, int Id_SC, string extraWhere = null)
        {
            var query = findByPK(dc, Id_SC);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        /// <summary>
        ///             Trova tutti i record che soddisfano la clausola where sulla PRIMARY KEY, il record eventualmente modificato localmente non è aggiornato.
        ///         </summary>
/*! \brief Trova tutti i record che soddisfano la clausola where sulla PRIMARY KEY, il record eventualmente modificato localmente non è aggiornato.
 *  \param [in] dc The data context.
 *  \param [in] pk La chiave primaria.
 *  \param [in] extraWhere Clausola Linq Dynamic Where SQL.
 *  \return SC.
 */        public static SC FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Id_SC, extraWhere);
        }

        /// <summary>
        ///             Trova tutti i record che soddisfano la clausola where sulla PRIMARY KEY, il record eventualmente modificato localmente non è aggiornato.
        ///         </summary>
/*! \brief Trova tutti i record che soddisfano la clausola where sulla PRIMARY KEY, il record eventualmente modificato localmente non è aggiornato.
 *  \param [in] dc The data context.
 *  \param [in] pks Le chiavi primarie.
 *  \param [in] extraWhere Clausola Linq Dynamic Where SQL.
 *  \return SC.
 */        public static SC FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pks), extraWhere);
        }

        /// <summary>
        ///             Trova tutti i record che soddisfano la clausola where sulla PRIMARY KEY, il record eventualmente modificato localmente non è aggiornato.
        ///         </summary>
/*! \brief Trova tutti i record che soddisfano la clausola where sulla PRIMARY KEY, il record eventualmente modificato localmente non è aggiornato.
 *  \param [in] dc The data context.
 *  \param [in] projection La clausola Linq Dynamic Select.
 *  \param [in] extraWhere Clausola Linq Dynamic Where SQL.
 *  \return object.
 */        public static object FindByPK(DC dc, string projection, int Id_SC, string extraWhere = null)
        {
            IQueryable ret = findByPK(dc, Id_SC);
            if (extraWhere != null) { ret = ret.Where(extraWhere); }
            if (projection != null) { ret = ret.Select("new(" + projection + ")"); }
            return ret.ToList<object>().FirstOrDefault();
        }

        /// <summary>
        ///             Trova tutti i record che soddisfano la clausola where sulla PRIMARY KEY, il record eventualmente modificato localmente non è aggiornato.
        ///         </summary>
/*! \brief Trova tutti i record che soddisfano la clausola where sulla PRIMARY KEY, il record eventualmente modificato localmente non è aggiornato.
 *  \param [in] dc The data context.
 *  \param [in] projection La clausola Linq Dynamic Select.
 *  \param [in] extraWhere Clausola Linq Dynamic Where SQL.
 *  \return object.
 */        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_SC, extraWhere);
        }

        /// <summary>
        ///             Trova tutti i record che soddisfano la clausola where sulla PRIMARY KEY, il record eventualmente modificato localmente non è aggiornato.
        ///         </summary>
/*! \brief Trova tutti i record che soddisfano la clausola where sulla PRIMARY KEY, il record eventualmente modificato localmente non è aggiornato.
 *  \param [in] dc The data context.
 *  \param [in] projection La clausola Linq Dynamic Select.
 *  \param [in] extraWhere Clausola Linq Dynamic Where SQL.
 *  \return object.
 */        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        ///             Trova tutti i record che soddisfano la clausola where sulla PRIMARY KEY, il record eventualmente modificato localmente non è aggiornato.
        ///             In questo caso ritorna un SqlDataReader i cui campi sono stati specificati nella clausola Dynamic Select.
        ///         </summary>
/*! \brief Trova tutti i record che soddisfano la clausola where sulla PRIMARY KEY, il record eventualmente modificato localmente non è aggiornato.
 *  In questo caso ritorna un SqlDataReader i cui campi sono stati specificati nella clausola Dynamic Select.
 *  \param [in] dc The data context.
 *  \param [in] projection La clausola Linq Dynamic Select.
 *  \param [in] extraWhere Clausola Linq Dynamic Where SQL.
 *  \return SqlDataReader.
 */        public static SqlDataReader FindByPK1(DC dc, string projection, int Id_SC, string extraWhere = null)
        {
            IQueryable ret = findByPK(dc, Id_SC);
            if (extraWhere != null) { ret = ret.Where(extraWhere); }
            if (projection != null) { ret = ret.Select("new(" + projection + ")"); }
            return dc.GetSqlCommand(ret).ExecReader();
        }

        /// <summary>
        ///             Trova tutti i record che soddisfano la clausola where sulla PRIMARY KEY, il record eventualmente modificato localmente non è aggiornato.
        ///             In questo caso ritorna un SqlDataReader i cui campi sono stati specificati nella clausola Dynamic Select.
        ///         </summary>
/*! \brief Trova tutti i record che soddisfano la clausola where sulla PRIMARY KEY, il record eventualmente modificato localmente non è aggiornato.
 *  In questo caso ritorna un SqlDataReader i cui campi sono stati specificati nella clausola Dynamic Select.
 *  \param [in] dc The data context.
 *  \param [in] projection La clausola Linq Dynamic Select.
 *  \param [in] extraWhere Clausola Linq Dynamic Where SQL.
 *  \return SqlDataReader.
 */        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_SC, extraWhere);
        }

        /// <summary>
        ///             Trova tutti i record che soddisfano la clausola where sulla PRIMARY KEY, il record eventualmente modificato localmente non è aggiornato.
        ///             In questo caso ritorna un SqlDataReader i cui campi sono stati specificati nella clausola Dynamic Select.
        ///         </summary>
/*! \brief Trova tutti i record che soddisfano la clausola where sulla PRIMARY KEY, il record eventualmente modificato localmente non è aggiornato.
 *  In questo caso ritorna un SqlDataReader i cui campi sono stati specificati nella clausola Dynamic Select.
 *  \param [in] dc The data context.
 *  \param [in] projection La clausola Linq Dynamic Select.
 *  \param [in] extraWhere Clausola Linq Dynamic Where SQL.
 *  \return SqlDataReader.
 */        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        ///             Attacca il Model a un nuovo DataContext (solo in lettura).
        ///         </summary>
/*! \brief Attacca il Model a un nuovo DataContext (solo in lettura).
 *  \param [in] The data context.
 *  \param [in] attachChildren Attacca anche il Model dipendente.
 *  \return Nothing.
 */        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            if (dc.DeferredLoadingEnabled) { throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false."); }
            base.AttachToContext(dc);
        
            if (attachChildren && ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert)
            {
                foreach (CGMovR o in Set_CGMovR) { o.AttachToContext(dc, true);  }
                foreach (Provvigione o in Set_Provvigione) { o.AttachToContext(dc, true);  }
                foreach (SC o in Set_SC_P_Gruppo) { o.AttachToContext(dc, true);  }
                foreach (SC o in Set_SC_P_Ins) { o.AttachToContext(dc, true);  }
                foreach (SC o in Set_SC_P_Split) { o.AttachToContext(dc, true);  }
                
            }
        }

        public SC Clone(Dictionary<string, object> changes = null)
        {
            SC clone = new SC();

            if (changes == null)
            {
                clone._Id_SC = this._Id_SC;
                clone._BicCode = this._BicCode;
                clone._Bloccata = this._Bloccata;
                clone._Cambio = this._Cambio;
                clone._CambioStorico = this._CambioStorico;
                clone._Cd_AbiCab = this._Cd_AbiCab;
                clone._Cd_CF = this._Cd_CF;
                clone._Cd_CGConto_Banca = this._Cd_CGConto_Banca;
                clone._Cd_CGConto_InPortafoglio = this._Cd_CGConto_InPortafoglio;
                clone._Cd_CGConto_InSbf = this._Cd_CGConto_InSbf;
                clone._Cd_CGConto_Portafoglio = this._Cd_CGConto_Portafoglio;
                clone._Cd_PG = this._Cd_PG;
                clone._Cd_Simulazione = this._Cd_Simulazione;
                clone._Cd_SL = this._Cd_SL;
                clone._Cd_VL = this._Cd_VL;
                clone._Cig = this._Cig;
                clone._Cin_It = this._Cin_It;
                clone._Compensata = this._Compensata;
                clone._Contabilizzata = this._Contabilizzata;
                clone._ContoCorrente = this._ContoCorrente;
                clone._Cup = this._Cup;
                clone._DataFattura = this._DataFattura;
                clone._DataPagamento = this._DataPagamento;
                clone._DataRivalutazione = this._DataRivalutazione;
                clone._DataScadenza = this._DataScadenza;
                clone._DataUltimoSollecito = this._DataUltimoSollecito;
                clone._DataValuta = this._DataValuta;
                clone._Decimali = this._Decimali;
                clone._Descrizione = this._Descrizione;
                clone._Emessa = this._Emessa;
                clone._EmessoE = this._EmessoE;
                clone._EmessoV = this._EmessoV;
                clone._ExtraInfo = this._ExtraInfo;
                clone._FTE_TipoPagamento = this._FTE_TipoPagamento;
                clone._Girate = this._Girate;
                clone._Iban = this._Iban;
                clone._Id_CGMovT = this._Id_CGMovT;
                clone._Id_DOTes = this._Id_DOTes;
                clone._Id_RBTes = this._Id_RBTes;
                clone._Id_SC_P_Gruppo = this._Id_SC_P_Gruppo;
                clone._Id_SC_P_Ins = this._Id_SC_P_Ins;
                clone._Id_SC_P_Split = this._Id_SC_P_Split;
                clone._Id_SCDistinta = this._Id_SCDistinta;
                clone._Id_SCGruppo = this._Id_SCGruppo;
                clone._ImportoE = this._ImportoE;
                clone._ImportoV = this._ImportoV;
                clone._IncassoV = this._IncassoV;
                clone._Insoluta = this._Insoluta;
                clone._NoteSC = this._NoteSC;
                clone._NoteXML = this._NoteXML;
                clone._NumEffetto = this._NumEffetto;
                clone._NumFattura = this._NumFattura;
                clone._Pagata = this._Pagata;
                clone._PartAnno = this._PartAnno;
                clone._PartNum = this._PartNum;
                clone._PercImponibile = this._PercImponibile;
                clone._PercImposta = this._PercImposta;
                clone._PercProvvigione = this._PercProvvigione;
                clone._Piazza = this._Piazza;
                clone._Protocollo = this._Protocollo;
                clone._Provvisorio = this._Provvisorio;
                clone._ProvvisorioDaDocumento = this._ProvvisorioDaDocumento;
                clone._Riconciliato = this._Riconciliato;
                clone._RiemessaSuInsoluto = this._RiemessaSuInsoluto;
                clone._SDD_DtMandato = this._SDD_DtMandato;
                clone._SDD_IdMandato = this._SDD_IdMandato;
                clone._SDD_SqMandato = this._SDD_SqMandato;
                clone._Sollecito = this._Sollecito;
                clone._TipoGruppo = this._TipoGruppo;
                clone._TipoLink = this._TipoLink;
                clone._TipoRata = this._TipoRata;
                clone._TotEffetti = this._TotEffetti;
                clone._Traente = this._Traente;
                clone._Ts = this._Ts;
            }
            else
            {
                clone._Id_SC = changes.GetValueOrDefault("Id_SC", this._Id_SC);
                clone._BicCode = AdjustValue(changes.GetValueOrDefault<string>("BicCode", this._BicCode), true, 11);
                clone._Bloccata = changes.GetValueOrDefault("Bloccata", this._Bloccata);
                clone._Cambio = changes.GetValueOrDefault("Cambio", this._Cambio);
                clone._CambioStorico = AdjustValue(changes.GetValueOrDefault<decimal?>("CambioStorico", this._CambioStorico));
                clone._Cd_AbiCab = AdjustValue(changes.GetValueOrDefault<string>("Cd_AbiCab", this._Cd_AbiCab), true);
                clone._Cd_CF = AdjustValue(changes.GetValueOrDefault<string>("Cd_CF", this._Cd_CF), false, 7);
                clone._Cd_CGConto_Banca = AdjustValue(changes.GetValueOrDefault<string>("Cd_CGConto_Banca", this._Cd_CGConto_Banca), true, 12);
                clone._Cd_CGConto_InPortafoglio = AdjustValue(changes.GetValueOrDefault<string>("Cd_CGConto_InPortafoglio", this._Cd_CGConto_InPortafoglio), true, 12);
                clone._Cd_CGConto_InSbf = AdjustValue(changes.GetValueOrDefault<string>("Cd_CGConto_InSbf", this._Cd_CGConto_InSbf), true, 12);
                clone._Cd_CGConto_Portafoglio = AdjustValue(changes.GetValueOrDefault<string>("Cd_CGConto_Portafoglio", this._Cd_CGConto_Portafoglio), true, 12);
                clone._Cd_PG = AdjustValue(changes.GetValueOrDefault<string>("Cd_PG", this._Cd_PG), true, 4);
                clone._Cd_Simulazione = AdjustValue(changes.GetValueOrDefault<string>("Cd_Simulazione", this._Cd_Simulazione), true, 10);
                clone._Cd_SL = AdjustValue(changes.GetValueOrDefault<string>("Cd_SL", this._Cd_SL), true, 10);
                clone._Cd_VL = AdjustValue(changes.GetValueOrDefault<string>("Cd_VL", this._Cd_VL), false, 3);
                clone._Cig = AdjustValue(changes.GetValueOrDefault<string>("Cig", this._Cig), true);
                clone._Cin_It = AdjustValue(changes.GetValueOrDefault<string>("Cin_It", this._Cin_It), true);
                clone._Compensata = changes.GetValueOrDefault("Compensata", this._Compensata);
                clone._Contabilizzata = changes.GetValueOrDefault("Contabilizzata", this._Contabilizzata);
                clone._ContoCorrente = AdjustValue(changes.GetValueOrDefault<string>("ContoCorrente", this._ContoCorrente), true);
                clone._Cup = AdjustValue(changes.GetValueOrDefault<string>("Cup", this._Cup), true);
                clone._DataFattura = AdjustValue(changes.GetValueOrDefault<DateTime?>("DataFattura", this._DataFattura));
                clone._DataPagamento = AdjustValue(changes.GetValueOrDefault<DateTime?>("DataPagamento", this._DataPagamento));
                clone._DataRivalutazione = AdjustValue(changes.GetValueOrDefault<DateTime?>("DataRivalutazione", this._DataRivalutazione));
                clone._DataScadenza = changes.GetValueOrDefault("DataScadenza", this._DataScadenza);
                clone._DataUltimoSollecito = AdjustValue(changes.GetValueOrDefault<DateTime?>("DataUltimoSollecito", this._DataUltimoSollecito));
                clone._DataValuta = AdjustValue(changes.GetValueOrDefault<DateTime?>("DataValuta", this._DataValuta));
                clone._Decimali = changes.GetValueOrDefault("Decimali", this._Decimali);
                clone._Descrizione = AdjustValue(changes.GetValueOrDefault<string>("Descrizione", this._Descrizione), true);
                clone._Emessa = changes.GetValueOrDefault("Emessa", this._Emessa);
                clone._EmessoE = changes.GetValueOrDefault("EmessoE", this._EmessoE);
                clone._EmessoV = changes.GetValueOrDefault("EmessoV", this._EmessoV);
                clone._ExtraInfo = changes.GetValueOrDefault("ExtraInfo", this._ExtraInfo);
                clone._FTE_TipoPagamento = AdjustValue(changes.GetValueOrDefault<string>("FTE_TipoPagamento", this._FTE_TipoPagamento), true);
                clone._Girate = changes.GetValueOrDefault("Girate", this._Girate);
                clone._Iban = AdjustValue(changes.GetValueOrDefault<string>("Iban", this._Iban), true);
                clone._Id_CGMovT = changes.GetValueOrDefault("Id_CGMovT", this._Id_CGMovT);
                clone._Id_DOTes = changes.GetValueOrDefault("Id_DOTes", this._Id_DOTes);
                clone._Id_RBTes = changes.GetValueOrDefault("Id_RBTes", this._Id_RBTes);
                clone._Id_SC_P_Gruppo = changes.GetValueOrDefault("Id_SC_P_Gruppo", this._Id_SC_P_Gruppo);
                clone._Id_SC_P_Ins = changes.GetValueOrDefault("Id_SC_P_Ins", this._Id_SC_P_Ins);
                clone._Id_SC_P_Split = changes.GetValueOrDefault("Id_SC_P_Split", this._Id_SC_P_Split);
                clone._Id_SCDistinta = changes.GetValueOrDefault("Id_SCDistinta", this._Id_SCDistinta);
                clone._Id_SCGruppo = changes.GetValueOrDefault("Id_SCGruppo", this._Id_SCGruppo);
                clone._ImportoE = changes.GetValueOrDefault("ImportoE", this._ImportoE);
                clone._ImportoV = changes.GetValueOrDefault("ImportoV", this._ImportoV);
                clone._IncassoV = changes.GetValueOrDefault("IncassoV", this._IncassoV);
                clone._Insoluta = changes.GetValueOrDefault("Insoluta", this._Insoluta);
                clone._NoteSC = AdjustValue(changes.GetValueOrDefault<string>("NoteSC", this._NoteSC), true);
                clone._NoteXML = changes.GetValueOrDefault("NoteXML", this._NoteXML);
                clone._NumEffetto = changes.GetValueOrDefault("NumEffetto", this._NumEffetto);
                clone._NumFattura = AdjustValue(changes.GetValueOrDefault<string>("NumFattura", this._NumFattura), true);
                clone._Pagata = changes.GetValueOrDefault("Pagata", this._Pagata);
                clone._PartAnno = changes.GetValueOrDefault("PartAnno", this._PartAnno);
                clone._PartNum = AdjustValue(changes.GetValueOrDefault<string>("PartNum", this._PartNum), true);
                clone._PercImponibile = changes.GetValueOrDefault("PercImponibile", this._PercImponibile);
                clone._PercImposta = changes.GetValueOrDefault("PercImposta", this._PercImposta);
                clone._PercProvvigione = changes.GetValueOrDefault("PercProvvigione", this._PercProvvigione);
                clone._Piazza = AdjustValue(changes.GetValueOrDefault<string>("Piazza", this._Piazza), true);
                clone._Protocollo = AdjustValue(changes.GetValueOrDefault<string>("Protocollo", this._Protocollo), true);
                clone._Provvisorio = changes.GetValueOrDefault("Provvisorio", this._Provvisorio);
                clone._ProvvisorioDaDocumento = changes.GetValueOrDefault("ProvvisorioDaDocumento", this._ProvvisorioDaDocumento);
                clone._Riconciliato = changes.GetValueOrDefault("Riconciliato", this._Riconciliato);
                clone._RiemessaSuInsoluto = changes.GetValueOrDefault("RiemessaSuInsoluto", this._RiemessaSuInsoluto);
                clone._SDD_DtMandato = AdjustValue(changes.GetValueOrDefault<DateTime?>("SDD_DtMandato", this._SDD_DtMandato));
                clone._SDD_IdMandato = AdjustValue(changes.GetValueOrDefault<string>("SDD_IdMandato", this._SDD_IdMandato), true);
                clone._SDD_SqMandato = AdjustValue(changes.GetValueOrDefault<string>("SDD_SqMandato", this._SDD_SqMandato), true, 1);
                clone._Sollecito = changes.GetValueOrDefault("Sollecito", this._Sollecito);
                clone._TipoGruppo = changes.GetValueOrDefault("TipoGruppo", this._TipoGruppo);
                clone._TipoLink = AdjustValue(changes.GetValueOrDefault<string>("TipoLink", this._TipoLink), true, 1);
                clone._TipoRata = AdjustValue(changes.GetValueOrDefault<string>("TipoRata", this._TipoRata), false, 1);
                clone._TotEffetti = changes.GetValueOrDefault("TotEffetti", this._TotEffetti);
                clone._Traente = AdjustValue(changes.GetValueOrDefault<string>("Traente", this._Traente), true);
                clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }

            return clone;
        }

        public override Object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }

        public SC GetOriginalEntity()
        {
            return GetOriginalEntity<SC>();
        }

        public T GetMemberOriginalValue<T>(Expression<Func<SC, T>> lamdba)
        {
            return GetMemberOriginalValue<SC, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<SC, T>> lamdba)
        {
            return IsMemberModified<SC, T>(lamdba);
        }

        public override string ToString()
        {
            return String.Format("SC(Id_SC: {0})", Id_SC);
        }

			[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, Description = "ID Univoco per scadenza.")]
			[Column(Storage="_Id_SC", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
			public int Id_SC
			{
				get
				{
					return this._Id_SC;
				}
				set
				{
					if ((this._Id_SC != value))
					{
						this.SendPropertyChanging("Id_SC", _Id_SC, value);
						this._Id_SC = value;
						this.SendPropertyChanged("Id_SC");
					}
				}
			}

			[ColumnEx(Length = 11, SqlUserTypeId = 175)]
			[Column(DbType="char(11) Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public string BicCode
			{
				get
				{
					return AdjustValue(this._BicCode, true, 11);
				}
				set
				{
					value = AdjustValue(value, true, 11);
					if ((this._BicCode != value))
					{
						this.SendPropertyChanging("BicCode", _BicCode, value);
						this._BicCode = value;
						this.SendPropertyChanged("BicCode");
					}
				}
			}

			[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "??")]
			[Column(Storage="_Bloccata", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public bool Bloccata
			{
				get
				{
					return this._Bloccata;
				}
				set
				{
					if ((this._Bloccata != value))
					{
						this.SendPropertyChanging("Bloccata", _Bloccata, value);
						this._Bloccata = value;
						this.SendPropertyChanged("Bloccata");
					}
				}
			}

			[ColumnEx(Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108, DefaultTS = "1", Description = "Valore del cambio")]
			[Column(Storage="_Cambio", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public decimal Cambio
			{
				get
				{
					return this._Cambio;
				}
				set
				{
					if ((this._Cambio != value))
					{
						this.SendPropertyChanging("Cambio", _Cambio, value);
						this._Cambio = value;
						this.SendPropertyChanged("Cambio");
					}
				}
			}

			[ColumnEx(Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108)]
			[Column(DbType="numeric(18,6) Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public decimal? CambioStorico
			{
				get
				{
					return AdjustValue(this._CambioStorico);
				}
				set
				{
					value = AdjustValue(value);
					if ((this._CambioStorico != value))
					{
						this.SendPropertyChanging("CambioStorico", _CambioStorico, value);
						this._CambioStorico = value;
						this.SendPropertyChanged("CambioStorico");
					}
				}
			}

			[ColumnEx(Length = 10, SqlUserTypeId = 167, ExpressionCS = "((sf.OR(sf.EQ(sf.Left(Iban,2), \"SM\"), sf.EQ(sf.Left(Iban,2), \"IT\"))).IsTrue() ? sf.Substring(Iban, 6, 10) : default(String))", ExpressionTS = "((sf.OR(sf.EQ(sf.left((sf.trimEnd({0}.Iban)), 2), \"SM\"), sf.EQ(sf.left((sf.trimEnd({0}.Iban)), 2), \"IT\"))) ? sf.substring((sf.trimEnd({0}.Iban)), 6-1, 10) : \"\")", DepOnColums = "Iban")]
			[Column(DbType="varchar(10) Null", IsDbGenerated=true, Expression="(case when left([Iban],(2))='SM' OR left([Iban],(2))='IT' then substring([Iban],(6),(10))  end)", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
			public string Cd_AbiCab
			{
				get
				{
					return AdjustValue(this._Cd_AbiCab, true);
				}
				set
				{
					value = AdjustValue(value, true);
					if ((this._Cd_AbiCab != value))
					{
						this.SendPropertyChanging("Cd_AbiCab", _Cd_AbiCab, value);
						this._Cd_AbiCab = value;
						this.SendPropertyChanged("Cd_AbiCab");
					}
				}
			}

            [JsonIgnore()]
            public string Cd_AbiCab_Computed 
            {
                get
                {
                    
                    if (!(sf.OR(sf.EQ(sf.Left(Iban, 2), "SM"), sf.EQ(sf.Left(Iban, 2), "IT"))).IsTrue())
                    {
                        return null;
                    }
                    return sf.Substring(Iban, 6, 10);
                }
            }

			[ColumnEx(Length = 7, SqlUserTypeId = 175, VEName = "CF", ChkName = "CK_SC_Cd_CF", ChkExpr = "(left([Cd_CF],(1))='F' OR left([Cd_CF],(1))='C')", Description = "Codice del Cliente/Fornitore.")]
			[Column(DbType="char(7) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public string Cd_CF
			{
				get
				{
					return AdjustValue(this._Cd_CF, false, 7);
				}
				set
				{
					value = AdjustValue(value, false, 7);
					if ((this._Cd_CF != value))
					{
						if (this._Ref_CF.HasLoadedOrAssignedValue)
						{
							throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
						}
						this.SendPropertyChanging("Cd_CF", _Cd_CF, value);
						this._Cd_CF = value;
						this.SendPropertyChanged("Cd_CF");
					}
				}
			}

			[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
			[Column(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public string Cd_CGConto_Banca
			{
				get
				{
					return AdjustValue(this._Cd_CGConto_Banca, true, 12);
				}
				set
				{
					value = AdjustValue(value, true, 12);
					if ((this._Cd_CGConto_Banca != value))
					{
						if (this._Ref_CGConto_Incasso.HasLoadedOrAssignedValue)
						{
							throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
						}
						this.SendPropertyChanging("Cd_CGConto_Banca", _Cd_CGConto_Banca, value);
						this._Cd_CGConto_Banca = value;
						this.SendPropertyChanged("Cd_CGConto_Banca");
					}
				}
			}

			[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
			[Column(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public string Cd_CGConto_InPortafoglio
			{
				get
				{
					return AdjustValue(this._Cd_CGConto_InPortafoglio, true, 12);
				}
				set
				{
					value = AdjustValue(value, true, 12);
					if ((this._Cd_CGConto_InPortafoglio != value))
					{
						if (this._Ref_CGConto_InPortafoglio.HasLoadedOrAssignedValue)
						{
							throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
						}
						this.SendPropertyChanging("Cd_CGConto_InPortafoglio", _Cd_CGConto_InPortafoglio, value);
						this._Cd_CGConto_InPortafoglio = value;
						this.SendPropertyChanged("Cd_CGConto_InPortafoglio");
					}
				}
			}

			[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
			[Column(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public string Cd_CGConto_InSbf
			{
				get
				{
					return AdjustValue(this._Cd_CGConto_InSbf, true, 12);
				}
				set
				{
					value = AdjustValue(value, true, 12);
					if ((this._Cd_CGConto_InSbf != value))
					{
						if (this._Ref_CGConto_InSbf.HasLoadedOrAssignedValue)
						{
							throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
						}
						this.SendPropertyChanging("Cd_CGConto_InSbf", _Cd_CGConto_InSbf, value);
						this._Cd_CGConto_InSbf = value;
						this.SendPropertyChanged("Cd_CGConto_InSbf");
					}
				}
			}

			[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
			[Column(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public string Cd_CGConto_Portafoglio
			{
				get
				{
					return AdjustValue(this._Cd_CGConto_Portafoglio, true, 12);
				}
				set
				{
					value = AdjustValue(value, true, 12);
					if ((this._Cd_CGConto_Portafoglio != value))
					{
						if (this._Ref_CGConto_Portafoglio.HasLoadedOrAssignedValue)
						{
							throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
						}
						this.SendPropertyChanging("Cd_CGConto_Portafoglio", _Cd_CGConto_Portafoglio, value);
						this._Cd_CGConto_Portafoglio = value;
						this.SendPropertyChanged("Cd_CGConto_Portafoglio");
					}
				}
			}

			[ColumnEx(Length = 4, SqlUserTypeId = 175, VEName = "PG", Description = "Codice pagamento")]
			[Column(DbType="char(4) Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public string Cd_PG
			{
				get
				{
					return AdjustValue(this._Cd_PG, true, 4);
				}
				set
				{
					value = AdjustValue(value, true, 4);
					if ((this._Cd_PG != value))
					{
						if (this._Ref_PG.HasLoadedOrAssignedValue)
						{
							throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
						}
						this.SendPropertyChanging("Cd_PG", _Cd_PG, value);
						this._Cd_PG = value;
						this.SendPropertyChanged("Cd_PG");
					}
				}
			}

			[ColumnEx(Length = 10, SqlUserTypeId = 175, VEName = "Simulazione")]
			[Column(DbType="char(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public string Cd_Simulazione
			{
				get
				{
					return AdjustValue(this._Cd_Simulazione, true, 10);
				}
				set
				{
					value = AdjustValue(value, true, 10);
					if ((this._Cd_Simulazione != value))
					{
						if (this._Ref_Simulazione.HasLoadedOrAssignedValue)
						{
							throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
						}
						this.SendPropertyChanging("Cd_Simulazione", _Cd_Simulazione, value);
						this._Cd_Simulazione = value;
						this.SendPropertyChanged("Cd_Simulazione");
					}
				}
			}

			[ColumnEx(Length = 10, SqlUserTypeId = 175, VEName = "SL", Description = "Codice Sollecito")]
			[Column(DbType="char(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public string Cd_SL
			{
				get
				{
					return AdjustValue(this._Cd_SL, true, 10);
				}
				set
				{
					value = AdjustValue(value, true, 10);
					if ((this._Cd_SL != value))
					{
						if (this._Ref_SL.HasLoadedOrAssignedValue)
						{
							throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
						}
						this.SendPropertyChanging("Cd_SL", _Cd_SL, value);
						this._Cd_SL = value;
						this.SendPropertyChanged("Cd_SL");
					}
				}
			}

			[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "VL", DefaultTS = "\"EUR\"", Description = "Codice della valuta preferenziale")]
			[Column(DbType="char(3) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public string Cd_VL
			{
				get
				{
					return AdjustValue(this._Cd_VL, false, 3);
				}
				set
				{
					value = AdjustValue(value, false, 3);
					if ((this._Cd_VL != value))
					{
						if (this._Ref_VL.HasLoadedOrAssignedValue)
						{
							throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
						}
						this.SendPropertyChanging("Cd_VL", _Cd_VL, value);
						this._Cd_VL = value;
						this.SendPropertyChanged("Cd_VL");
					}
				}
			}

			[ColumnEx(Length = 15, SqlUserTypeId = 167)]
			[Column(DbType="varchar(15) Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public string Cig
			{
				get
				{
					return AdjustValue(this._Cig, true);
				}
				set
				{
					value = AdjustValue(value, true);
					if ((this._Cig != value))
					{
						this.SendPropertyChanging("Cig", _Cig, value);
						this._Cig = value;
						this.SendPropertyChanged("Cig");
					}
				}
			}

			[ColumnEx(Length = 1, SqlUserTypeId = 167, ExpressionCS = "((sf.OR(sf.EQ(sf.Left(Iban,2), \"SM\"), sf.EQ(sf.Left(Iban,2), \"IT\"))).IsTrue() ? sf.Substring(Iban, 5, 1) : default(String))", ExpressionTS = "((sf.OR(sf.EQ(sf.left((sf.trimEnd({0}.Iban)), 2), \"SM\"), sf.EQ(sf.left((sf.trimEnd({0}.Iban)), 2), \"IT\"))) ? sf.substring((sf.trimEnd({0}.Iban)), 5-1, 1) : \"\")", DepOnColums = "Iban")]
			[Column(DbType="varchar(1) Null", IsDbGenerated=true, Expression="(case when left([Iban],(2))='SM' OR left([Iban],(2))='IT' then substring([Iban],(5),(1))  end)", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
			public string Cin_It
			{
				get
				{
					return AdjustValue(this._Cin_It, true);
				}
				set
				{
					value = AdjustValue(value, true);
					if ((this._Cin_It != value))
					{
						this.SendPropertyChanging("Cin_It", _Cin_It, value);
						this._Cin_It = value;
						this.SendPropertyChanged("Cin_It");
					}
				}
			}

            [JsonIgnore()]
            public string Cin_It_Computed 
            {
                get
                {
                    
                    if (!(sf.OR(sf.EQ(sf.Left(Iban, 2), "SM"), sf.EQ(sf.Left(Iban, 2), "IT"))).IsTrue())
                    {
                        return null;
                    }
                    return sf.Substring(Iban, 5, 1);
                }
            }

			[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
			[Column(Storage="_Compensata", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public bool Compensata
			{
				get
				{
					return this._Compensata;
				}
				set
				{
					if ((this._Compensata != value))
					{
						this.SendPropertyChanging("Compensata", _Compensata, value);
						this._Compensata = value;
						this.SendPropertyChanged("Compensata");
					}
				}
			}

			[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Flag per effetto contabilizzato.")]
			[Column(Storage="_Contabilizzata", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public bool Contabilizzata
			{
				get
				{
					return this._Contabilizzata;
				}
				set
				{
					if ((this._Contabilizzata != value))
					{
						this.SendPropertyChanging("Contabilizzata", _Contabilizzata, value);
						this._Contabilizzata = value;
						this.SendPropertyChanged("Contabilizzata");
					}
				}
			}

			[ColumnEx(Length = 34, SqlUserTypeId = 167, ExpressionCS = "((sf.OR(sf.EQ(sf.Left(Iban,2), \"SM\"), sf.EQ(sf.Left(Iban,2), \"IT\"))).IsTrue() ? sf.Substring(Iban, 16, sf.Len(Iban)) : default(String))", ExpressionTS = "((sf.OR(sf.EQ(sf.left((sf.trimEnd({0}.Iban)), 2), \"SM\"), sf.EQ(sf.left((sf.trimEnd({0}.Iban)), 2), \"IT\"))) ? sf.substring((sf.trimEnd({0}.Iban)), 16-1, sf.length((sf.trimEnd({0}.Iban)))) : \"\")", DepOnColums = "Iban")]
			[Column(DbType="varchar(34) Null", IsDbGenerated=true, Expression="(case when left([Iban],(2))='SM' OR left([Iban],(2))='IT' then substring([Iban],(16),len([Iban]))  end)", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
			public string ContoCorrente
			{
				get
				{
					return AdjustValue(this._ContoCorrente, true);
				}
				set
				{
					value = AdjustValue(value, true);
					if ((this._ContoCorrente != value))
					{
						this.SendPropertyChanging("ContoCorrente", _ContoCorrente, value);
						this._ContoCorrente = value;
						this.SendPropertyChanged("ContoCorrente");
					}
				}
			}

            [JsonIgnore()]
            public string ContoCorrente_Computed 
            {
                get
                {
                    
                    if (!(sf.OR(sf.EQ(sf.Left(Iban, 2), "SM"), sf.EQ(sf.Left(Iban, 2), "IT"))).IsTrue())
                    {
                        return null;
                    }
                    return sf.Substring(Iban, 16, sf.Len(Iban));
                }
            }

			[ColumnEx(Length = 15, SqlUserTypeId = 167)]
			[Column(DbType="varchar(15) Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public string Cup
			{
				get
				{
					return AdjustValue(this._Cup, true);
				}
				set
				{
					value = AdjustValue(value, true);
					if ((this._Cup != value))
					{
						this.SendPropertyChanging("Cup", _Cup, value);
						this._Cup = value;
						this.SendPropertyChanged("Cup");
					}
				}
			}

			[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58, DefaultTS = "new Date((new Date()).getFullYear(), (new Date()).getMonth(), (new Date()).getDay())", Description = "Data della fattura che ha generato la scadenza.")]
			[Column(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public DateTime? DataFattura
			{
				get
				{
					return AdjustValue(this._DataFattura);
				}
				set
				{
					value = AdjustValue(value);
					if ((this._DataFattura != value))
					{
						this.SendPropertyChanging("DataFattura", _DataFattura, value);
						this._DataFattura = value;
						this.SendPropertyChanged("DataFattura");
					}
				}
			}

			[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58, Description = "Data Pagamento.")]
			[Column(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public DateTime? DataPagamento
			{
				get
				{
					return AdjustValue(this._DataPagamento);
				}
				set
				{
					value = AdjustValue(value);
					if ((this._DataPagamento != value))
					{
						this.SendPropertyChanging("DataPagamento", _DataPagamento, value);
						this._DataPagamento = value;
						this.SendPropertyChanged("DataPagamento");
					}
				}
			}

			[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
			[Column(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public DateTime? DataRivalutazione
			{
				get
				{
					return AdjustValue(this._DataRivalutazione);
				}
				set
				{
					value = AdjustValue(value);
					if ((this._DataRivalutazione != value))
					{
						this.SendPropertyChanging("DataRivalutazione", _DataRivalutazione, value);
						this._DataRivalutazione = value;
						this.SendPropertyChanged("DataRivalutazione");
					}
				}
			}

			[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58, DefaultTS = "new Date((new Date()).getFullYear(), (new Date()).getMonth(), (new Date()).getDay())", Description = "Data scadenza.")]
			[Column(Storage="_DataScadenza", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
			public DateTime DataScadenza
			{
				get
				{
					return this._DataScadenza;
				}
				set
				{
					if ((this._DataScadenza != value))
					{
						this.SendPropertyChanging("DataScadenza", _DataScadenza, value);
						this._DataScadenza = value;
						this.SendPropertyChanged("DataScadenza");
					}
				}
			}

			[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
			[Column(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public DateTime? DataUltimoSollecito
			{
				get
				{
					return AdjustValue(this._DataUltimoSollecito);
				}
				set
				{
					value = AdjustValue(value);
					if ((this._DataUltimoSollecito != value))
					{
						this.SendPropertyChanging("DataUltimoSollecito", _DataUltimoSollecito, value);
						this._DataUltimoSollecito = value;
						this.SendPropertyChanged("DataUltimoSollecito");
					}
				}
			}

			[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58, Description = "Data Valuta calcolata in automatico in base ai giorni valuta definiti in anagrafica banche cui è appoggiata la scadenza.")]
			[Column(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public DateTime? DataValuta
			{
				get
				{
					return AdjustValue(this._DataValuta);
				}
				set
				{
					value = AdjustValue(value);
					if ((this._DataValuta != value))
					{
						this.SendPropertyChanging("DataValuta", _DataValuta, value);
						this._DataValuta = value;
						this.SendPropertyChanged("DataValuta");
					}
				}
			}

			[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "2", Description = "Decimali della valuta")]
			[Column(Storage="_Decimali", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public byte Decimali
			{
				get
				{
					return this._Decimali;
				}
				set
				{
					if ((this._Decimali != value))
					{
						this.SendPropertyChanging("Decimali", _Decimali, value);
						this._Decimali = value;
						this.SendPropertyChanged("Decimali");
					}
				}
			}

			[ColumnEx(Length = 80, SqlUserTypeId = 167)]
			[Column(DbType="varchar(80) Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public string Descrizione
			{
				get
				{
					return AdjustValue(this._Descrizione, true);
				}
				set
				{
					value = AdjustValue(value, true);
					if ((this._Descrizione != value))
					{
						this.SendPropertyChanging("Descrizione", _Descrizione, value);
						this._Descrizione = value;
						this.SendPropertyChanged("Descrizione");
					}
				}
			}

			[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Flag per effetto emesso.")]
			[Column(Storage="_Emessa", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public bool Emessa
			{
				get
				{
					return this._Emessa;
				}
				set
				{
					if ((this._Emessa != value))
					{
						this.SendPropertyChanging("Emessa", _Emessa, value);
						this._Emessa = value;
						this.SendPropertyChanged("Emessa");
					}
				}
			}

			[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
			[Column(Storage="_EmessoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public decimal EmessoE
			{
				get
				{
					return this._EmessoE;
				}
				set
				{
					if ((this._EmessoE != value))
					{
						this.SendPropertyChanging("EmessoE", _EmessoE, value);
						this._EmessoE = value;
						this.SendPropertyChanged("EmessoE");
					}
				}
			}

			[ColumnEx(Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108, DefaultTS = "0")]
			[Column(Storage="_EmessoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public decimal EmessoV
			{
				get
				{
					return this._EmessoV;
				}
				set
				{
					if ((this._EmessoV != value))
					{
						this.SendPropertyChanging("EmessoV", _EmessoV, value);
						this._EmessoV = value;
						this.SendPropertyChanged("EmessoV");
					}
				}
			}

			[JsonIgnore()]
			[ColumnEx(Length = -1, SqlUserTypeId = 241)]
			[Column(Storage="_ExtraInfo", DbType="xml Null", UpdateCheck=UpdateCheck.Never)]
			public System.Xml.Linq.XElement ExtraInfo
			{
				get
				{
					return this._ExtraInfo;
				}
				set
				{
					if (this._ExtraInfo != value)
					{
						this.SendPropertyChanging("ExtraInfo", _ExtraInfo, value);
						this._ExtraInfo = value;
						this.SendPropertyChanged("ExtraInfo");
					}
				}
			}

			[ColumnEx(Length = 4, SqlUserTypeId = 167, ChkName = "CK_SC_FTE_TipoPagamento", ChkExpr = "([FTE_TipoPagamento] IS NULL OR ([FTE_TipoPagamento]='MP23' OR [FTE_TipoPagamento]='MP22' OR [FTE_TipoPagamento]='MP21' OR [FTE_TipoPagamento]='MP20' OR [FTE_TipoPagamento]='MP19' OR [FTE_TipoPagamento]='MP18' OR [FTE_TipoPagamento]='MP17' OR [FTE_TipoPagamento]='MP16' OR [FTE_TipoPagamento]='MP15' OR [FTE_TipoPagamento]='MP14' OR [FTE_TipoPagamento]='MP13' OR [FTE_TipoPagamento]='MP12' OR [FTE_TipoPagamento]='MP11' OR [FTE_TipoPagamento]='MP10' OR [FTE_TipoPagamento]='MP09' OR [FTE_TipoPagamento]='MP08' OR [FTE_TipoPagamento]='MP07' OR [FTE_TipoPagamento]='MP06' OR [FTE_TipoPagamento]='MP05' OR [FTE_TipoPagamento]='MP04' OR [FTE_TipoPagamento]='MP03' OR [FTE_TipoPagamento]='MP02' OR [FTE_TipoPagamento]='MP01'))")]
			[Column(DbType="varchar(4) Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public string FTE_TipoPagamento
			{
				get
				{
					return AdjustValue(this._FTE_TipoPagamento, true);
				}
				set
				{
					value = AdjustValue(value, true);
					if ((this._FTE_TipoPagamento != value))
					{
						this.SendPropertyChanging("FTE_TipoPagamento", _FTE_TipoPagamento, value);
						this._FTE_TipoPagamento = value;
						this.SendPropertyChanged("FTE_TipoPagamento");
					}
				}
			}

			[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "0", Description = "Numero girate.")]
			[Column(Storage="_Girate", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public byte Girate
			{
				get
				{
					return this._Girate;
				}
				set
				{
					if ((this._Girate != value))
					{
						this.SendPropertyChanging("Girate", _Girate, value);
						this._Girate = value;
						this.SendPropertyChanged("Girate");
					}
				}
			}

			[ColumnEx(Length = 34, SqlUserTypeId = 167)]
			[Column(DbType="varchar(34) Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public string Iban
			{
				get
				{
					return AdjustValue(this._Iban, true);
				}
				set
				{
					value = AdjustValue(value, true);
					if ((this._Iban != value))
					{
						this.SendPropertyChanging("Iban", _Iban, value);
						this._Iban = value;
						this.SendPropertyChanged("Iban");
					}
				}
			}

			[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "CGMovT", Description = "ID di collegamento al movimento di contabile. (Private!Teste)")]
			[Column(Storage="_Id_CGMovT", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public int? Id_CGMovT
			{
				get
				{
					return this._Id_CGMovT;
				}
				set
				{
					if ((this._Id_CGMovT != value))
					{
						if (this._Ref_CGMovT.HasLoadedOrAssignedValue)
						{
							throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
						}
						this.SendPropertyChanging("Id_CGMovT", _Id_CGMovT, value);
						this._Id_CGMovT = value;
						this.SendPropertyChanged("Id_CGMovT");
					}
				}
			}

			[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "DOTes")]
			[Column(Storage="_Id_DOTes", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public int? Id_DOTes
			{
				get
				{
					return this._Id_DOTes;
				}
				set
				{
					if ((this._Id_DOTes != value))
					{
						if (this._Ref_DOTes.HasLoadedOrAssignedValue)
						{
							throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
						}
						this.SendPropertyChanging("Id_DOTes", _Id_DOTes, value);
						this._Id_DOTes = value;
						this.SendPropertyChanged("Id_DOTes");
					}
				}
			}

			[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
			[Column(Storage="_Id_RBTes", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public int? Id_RBTes
			{
				get
				{
					return this._Id_RBTes;
				}
				set
				{
					if ((this._Id_RBTes != value))
					{
						this.SendPropertyChanging("Id_RBTes", _Id_RBTes, value);
						this._Id_RBTes = value;
						this.SendPropertyChanged("Id_RBTes");
					}
				}
			}

			[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "SC", Description = "Id della scadenza madre.")]
			[Column(Storage="_Id_SC_P_Gruppo", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public int? Id_SC_P_Gruppo
			{
				get
				{
					return this._Id_SC_P_Gruppo;
				}
				set
				{
					if ((this._Id_SC_P_Gruppo != value))
					{
						if (this._Ref_SC_P_Gruppo.HasLoadedOrAssignedValue)
						{
							throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
						}
						this.SendPropertyChanging("Id_SC_P_Gruppo", _Id_SC_P_Gruppo, value);
						this._Id_SC_P_Gruppo = value;
						this.SendPropertyChanged("Id_SC_P_Gruppo");
					}
				}
			}

			[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "SC")]
			[Column(Storage="_Id_SC_P_Ins", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public int? Id_SC_P_Ins
			{
				get
				{
					return this._Id_SC_P_Ins;
				}
				set
				{
					if ((this._Id_SC_P_Ins != value))
					{
						if (this._Ref_SC_P_Ins.HasLoadedOrAssignedValue)
						{
							throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
						}
						this.SendPropertyChanging("Id_SC_P_Ins", _Id_SC_P_Ins, value);
						this._Id_SC_P_Ins = value;
						this.SendPropertyChanged("Id_SC_P_Ins");
					}
				}
			}

			[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "SC", Description = "Id della scadenza Parent nel caso la presente fosse generata per pagamento parziale.")]
			[Column(Storage="_Id_SC_P_Split", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public int? Id_SC_P_Split
			{
				get
				{
					return this._Id_SC_P_Split;
				}
				set
				{
					if ((this._Id_SC_P_Split != value))
					{
						if (this._Ref_SC_P_Split.HasLoadedOrAssignedValue)
						{
							throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
						}
						this.SendPropertyChanging("Id_SC_P_Split", _Id_SC_P_Split, value);
						this._Id_SC_P_Split = value;
						this.SendPropertyChanged("Id_SC_P_Split");
					}
				}
			}

			[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "SCDistinta")]
			[Column(Storage="_Id_SCDistinta", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public int? Id_SCDistinta
			{
				get
				{
					return this._Id_SCDistinta;
				}
				set
				{
					if ((this._Id_SCDistinta != value))
					{
						if (this._Ref_SCDistinta.HasLoadedOrAssignedValue)
						{
							throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
						}
						this.SendPropertyChanging("Id_SCDistinta", _Id_SCDistinta, value);
						this._Id_SCDistinta = value;
						this.SendPropertyChanged("Id_SCDistinta");
					}
				}
			}

			[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "SCGruppo", Description = "Id del raggruppamento.")]
			[Column(Storage="_Id_SCGruppo", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public int? Id_SCGruppo
			{
				get
				{
					return this._Id_SCGruppo;
				}
				set
				{
					if ((this._Id_SCGruppo != value))
					{
						if (this._Ref_SCGruppo.HasLoadedOrAssignedValue)
						{
							throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
						}
						this.SendPropertyChanging("Id_SCGruppo", _Id_SCGruppo, value);
						this._Id_SCGruppo = value;
						this.SendPropertyChanged("Id_SCGruppo");
					}
				}
			}

			[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", Description = "Importo dell'effetto in Euro.")]
			[Column(Storage="_ImportoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public decimal ImportoE
			{
				get
				{
					return this._ImportoE;
				}
				set
				{
					if ((this._ImportoE != value))
					{
						this.SendPropertyChanging("ImportoE", _ImportoE, value);
						this._ImportoE = value;
						this.SendPropertyChanged("ImportoE");
					}
				}
			}

			[ColumnEx(Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108, DefaultTS = "0", Description = "Importo effetto in valuta.")]
			[Column(Storage="_ImportoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public decimal ImportoV
			{
				get
				{
					return this._ImportoV;
				}
				set
				{
					if ((this._ImportoV != value))
					{
						this.SendPropertyChanging("ImportoV", _ImportoV, value);
						this._ImportoV = value;
						this.SendPropertyChanged("ImportoV");
					}
				}
			}

			[ColumnEx(Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108, DefaultTS = "0")]
			[Column(Storage="_IncassoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public decimal IncassoV
			{
				get
				{
					return this._IncassoV;
				}
				set
				{
					if ((this._IncassoV != value))
					{
						this.SendPropertyChanging("IncassoV", _IncassoV, value);
						this._IncassoV = value;
						this.SendPropertyChanged("IncassoV");
					}
				}
			}

			[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Flag per effetto insoluto.")]
			[Column(Storage="_Insoluta", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public bool Insoluta
			{
				get
				{
					return this._Insoluta;
				}
				set
				{
					if ((this._Insoluta != value))
					{
						this.SendPropertyChanging("Insoluta", _Insoluta, value);
						this._Insoluta = value;
						this.SendPropertyChanged("Insoluta");
					}
				}
			}

			[ColumnEx(Length = -1, SqlUserTypeId = 167)]
			[Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public string NoteSC
			{
				get
				{
					return AdjustValue(this._NoteSC, true);
				}
				set
				{
					value = AdjustValue(value, true);
					if ((this._NoteSC != value))
					{
						this.SendPropertyChanging("NoteSC", _NoteSC, value);
						this._NoteSC = value;
						this.SendPropertyChanged("NoteSC");
					}
				}
			}

			[JsonIgnore()]
			[ColumnEx(Length = -1, SqlUserTypeId = 241)]
			[Column(Storage="_NoteXML", DbType="xml Null", UpdateCheck=UpdateCheck.Never)]
			public System.Xml.Linq.XElement NoteXML
			{
				get
				{
					return this._NoteXML;
				}
				set
				{
					if (this._NoteXML != value)
					{
						this.SendPropertyChanging("NoteXML", _NoteXML, value);
						this._NoteXML = value;
						this.SendPropertyChanged("NoteXML");
					}
				}
			}

			[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "1", Description = "Numero progressivo dell'effetto emesso a fronte della fattura.")]
			[Column(Storage="_NumEffetto", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public byte NumEffetto
			{
				get
				{
					return this._NumEffetto;
				}
				set
				{
					if ((this._NumEffetto != value))
					{
						this.SendPropertyChanging("NumEffetto", _NumEffetto, value);
						this._NumEffetto = value;
						this.SendPropertyChanged("NumEffetto");
					}
				}
			}

			[ColumnEx(Length = 20, SqlUserTypeId = 167, Description = "Numero della fattura che ha generato la scadenza.")]
			[Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public string NumFattura
			{
				get
				{
					return AdjustValue(this._NumFattura, true);
				}
				set
				{
					value = AdjustValue(value, true);
					if ((this._NumFattura != value))
					{
						this.SendPropertyChanging("NumFattura", _NumFattura, value);
						this._NumFattura = value;
						this.SendPropertyChanged("NumFattura");
					}
				}
			}

			[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Flag per effetto Pagato.")]
			[Column(Storage="_Pagata", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public bool Pagata
			{
				get
				{
					return this._Pagata;
				}
				set
				{
					if ((this._Pagata != value))
					{
						this.SendPropertyChanging("Pagata", _Pagata, value);
						this._Pagata = value;
						this.SendPropertyChanged("Pagata");
					}
				}
			}

			[ColumnEx(Length = 2, Precision = 5, SqlUserTypeId = 52, Description = "Anno della partita.")]
			[Column(Storage="_PartAnno", DbType="smallint Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public short? PartAnno
			{
				get
				{
					return this._PartAnno;
				}
				set
				{
					if ((this._PartAnno != value))
					{
						this.SendPropertyChanging("PartAnno", _PartAnno, value);
						this._PartAnno = value;
						this.SendPropertyChanged("PartAnno");
					}
				}
			}

			[ColumnEx(Length = 10, SqlUserTypeId = 167, Description = "Numero della partita.")]
			[Column(DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public string PartNum
			{
				get
				{
					return AdjustValue(this._PartNum, true);
				}
				set
				{
					value = AdjustValue(value, true);
					if ((this._PartNum != value))
					{
						this.SendPropertyChanging("PartNum", _PartNum, value);
						this._PartNum = value;
						this.SendPropertyChanged("PartNum");
					}
				}
			}

			[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
			[Column(Storage="_PercImponibile", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public decimal PercImponibile
			{
				get
				{
					return this._PercImponibile;
				}
				set
				{
					if ((this._PercImponibile != value))
					{
						this.SendPropertyChanging("PercImponibile", _PercImponibile, value);
						this._PercImponibile = value;
						this.SendPropertyChanged("PercImponibile");
					}
				}
			}

			[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
			[Column(Storage="_PercImposta", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public decimal PercImposta
			{
				get
				{
					return this._PercImposta;
				}
				set
				{
					if ((this._PercImposta != value))
					{
						this.SendPropertyChanging("PercImposta", _PercImposta, value);
						this._PercImposta = value;
						this.SendPropertyChanged("PercImposta");
					}
				}
			}

			[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
			[Column(Storage="_PercProvvigione", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public decimal PercProvvigione
			{
				get
				{
					return this._PercProvvigione;
				}
				set
				{
					if ((this._PercProvvigione != value))
					{
						this.SendPropertyChanging("PercProvvigione", _PercProvvigione, value);
						this._PercProvvigione = value;
						this.SendPropertyChanged("PercProvvigione");
					}
				}
			}

			[ColumnEx(Length = 20, SqlUserTypeId = 167, Description = "Piazza.")]
			[Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public string Piazza
			{
				get
				{
					return AdjustValue(this._Piazza, true);
				}
				set
				{
					value = AdjustValue(value, true);
					if ((this._Piazza != value))
					{
						this.SendPropertyChanging("Piazza", _Piazza, value);
						this._Piazza = value;
						this.SendPropertyChanged("Piazza");
					}
				}
			}

			[ColumnEx(Length = 10, SqlUserTypeId = 167)]
			[Column(DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public string Protocollo
			{
				get
				{
					return AdjustValue(this._Protocollo, true);
				}
				set
				{
					value = AdjustValue(value, true);
					if ((this._Protocollo != value))
					{
						this.SendPropertyChanging("Protocollo", _Protocollo, value);
						this._Protocollo = value;
						this.SendPropertyChanged("Protocollo");
					}
				}
			}

			[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, ExpressionCS = "((((ProvvisorioDaDocumento == true || Cd_Simulazione != null) ? 1 : 0))) != 0", ExpressionTS = "+(((sf.OR(sf.EQ({0}.ProvvisorioDaDocumento, true), sf.IsNotNull({0}.Cd_Simulazione))) ? 1 : 0)) != 0", DepOnColums = "Cd_Simulazione,ProvvisorioDaDocumento")]
			[Column(Storage="_Provvisorio", DbType="bit Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(CONVERT([bit],case when [ProvvisorioDaDocumento]=(1) OR [Cd_Simulazione] IS NOT NULL then (1) else (0) end,(0)),(0)))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
			public bool Provvisorio
			{
				get
				{
					return this._Provvisorio;
				}
				set
				{
					if ((this._Provvisorio != value))
					{
						this.SendPropertyChanging("Provvisorio", _Provvisorio, value);
						this._Provvisorio = value;
						this.SendPropertyChanged("Provvisorio");
					}
				}
			}

            [JsonIgnore()]
            public bool Provvisorio_Computed 
            {
                get
                {
                    
                    
                    return ((ProvvisorioDaDocumento == true || Cd_Simulazione != null) ? 1 : 0) != 0;
                }
            }

			[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
			[Column(Storage="_ProvvisorioDaDocumento", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public bool ProvvisorioDaDocumento
			{
				get
				{
					return this._ProvvisorioDaDocumento;
				}
				set
				{
					if ((this._ProvvisorioDaDocumento != value))
					{
						this.SendPropertyChanging("ProvvisorioDaDocumento", _ProvvisorioDaDocumento, value);
						this._ProvvisorioDaDocumento = value;
						this.SendPropertyChanged("ProvvisorioDaDocumento");
					}
				}
			}

			[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
			[Column(Storage="_Riconciliato", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public int? Riconciliato
			{
				get
				{
					return this._Riconciliato;
				}
				set
				{
					if ((this._Riconciliato != value))
					{
						this.SendPropertyChanging("Riconciliato", _Riconciliato, value);
						this._Riconciliato = value;
						this.SendPropertyChanged("Riconciliato");
					}
				}
			}

			[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, ExpressionCS = "((((Id_SC_P_Ins == null) ? 0 : 1))) != 0", ExpressionTS = "+(((sf.IsNull({0}.Id_SC_P_Ins)) ? 0 : 1)) != 0", DepOnColums = "Id_SC_P_Ins")]
			[Column(Storage="_RiemessaSuInsoluto", DbType="bit Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(CONVERT([bit],case when [Id_SC_P_Ins] IS NULL then (0) else (1) end,(0)),(0)))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
			public bool RiemessaSuInsoluto
			{
				get
				{
					return this._RiemessaSuInsoluto;
				}
				set
				{
					if ((this._RiemessaSuInsoluto != value))
					{
						this.SendPropertyChanging("RiemessaSuInsoluto", _RiemessaSuInsoluto, value);
						this._RiemessaSuInsoluto = value;
						this.SendPropertyChanged("RiemessaSuInsoluto");
					}
				}
			}

            [JsonIgnore()]
            public bool RiemessaSuInsoluto_Computed 
            {
                get
                {
                    
                    
                    return (Id_SC_P_Ins == null ? 0 : 1) != 0;
                }
            }

			[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
			[Column(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public DateTime? SDD_DtMandato
			{
				get
				{
					return AdjustValue(this._SDD_DtMandato);
				}
				set
				{
					value = AdjustValue(value);
					if ((this._SDD_DtMandato != value))
					{
						this.SendPropertyChanging("SDD_DtMandato", _SDD_DtMandato, value);
						this._SDD_DtMandato = value;
						this.SendPropertyChanged("SDD_DtMandato");
					}
				}
			}

			[ColumnEx(Length = 35, SqlUserTypeId = 167)]
			[Column(DbType="varchar(35) Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public string SDD_IdMandato
			{
				get
				{
					return AdjustValue(this._SDD_IdMandato, true);
				}
				set
				{
					value = AdjustValue(value, true);
					if ((this._SDD_IdMandato != value))
					{
						this.SendPropertyChanging("SDD_IdMandato", _SDD_IdMandato, value);
						this._SDD_IdMandato = value;
						this.SendPropertyChanged("SDD_IdMandato");
					}
				}
			}

			[ColumnEx(Length = 1, SqlUserTypeId = 175, ChkName = "CK_SC_SDD_SqMandato", ChkExpr = "([SDD_SqMandato] IS NULL OR ([SDD_SqMandato]='O' OR [SDD_SqMandato]='N' OR [SDD_SqMandato]='R' OR [SDD_SqMandato]='F'))")]
			[Column(DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public string SDD_SqMandato
			{
				get
				{
					return AdjustValue(this._SDD_SqMandato, true, 1);
				}
				set
				{
					value = AdjustValue(value, true, 1);
					if ((this._SDD_SqMandato != value))
					{
						this.SendPropertyChanging("SDD_SqMandato", _SDD_SqMandato, value);
						this._SDD_SqMandato = value;
						this.SendPropertyChanged("SDD_SqMandato");
					}
				}
			}

			[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "0", Description = "Sollecito.")]
			[Column(Storage="_Sollecito", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public byte Sollecito
			{
				get
				{
					return this._Sollecito;
				}
				set
				{
					if ((this._Sollecito != value))
					{
						this.SendPropertyChanging("Sollecito", _Sollecito, value);
						this._Sollecito = value;
						this.SendPropertyChanged("Sollecito");
					}
				}
			}

			[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, ChkName = "CK_SC_TipoGruppo", ChkExpr = "([TipoGruppo]=(3) OR ([TipoGruppo]=(2) OR [TipoGruppo]=(1)))", DefaultTS = "1", Description = "1 (Normale); 2 (Madre); 3(Figlia)")]
			[Column(Storage="_TipoGruppo", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public byte TipoGruppo
			{
				get
				{
					return this._TipoGruppo;
				}
				set
				{
					if ((this._TipoGruppo != value))
					{
						this.SendPropertyChanging("TipoGruppo", _TipoGruppo, value);
						this._TipoGruppo = value;
						this.SendPropertyChanged("TipoGruppo");
					}
				}
			}

			[ColumnEx(Length = 1, SqlUserTypeId = 175, ChkName = "CK_SC_Tipolink", ChkExpr = "([Tipolink] IS NULL OR ([Tipolink]='R' OR [Tipolink]='A' OR [Tipolink]='L'))")]
			[Column(DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public string TipoLink
			{
				get
				{
					return AdjustValue(this._TipoLink, true, 1);
				}
				set
				{
					value = AdjustValue(value, true, 1);
					if ((this._TipoLink != value))
					{
						this.SendPropertyChanging("TipoLink", _TipoLink, value);
						this._TipoLink = value;
						this.SendPropertyChanged("TipoLink");
					}
				}
			}

			[ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\"D\"", Description = "Tipo scadenza:    D = Rimessa diretta.    R = Ricevuta bancaria.    T = Tratta.    P = Pagherò.    B = Bonifico.    L = Bollettino di C/C.    C = Contrassegno.    A = Altro.")]
			[Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public string TipoRata
			{
				get
				{
					return AdjustValue(this._TipoRata, false, 1);
				}
				set
				{
					value = AdjustValue(value, false, 1);
					if ((this._TipoRata != value))
					{
						this.SendPropertyChanging("TipoRata", _TipoRata, value);
						this._TipoRata = value;
						this.SendPropertyChanged("TipoRata");
					}
				}
			}

			[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "1", Description = "Totali effetti emessi per quella fattura.")]
			[Column(Storage="_TotEffetti", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public byte TotEffetti
			{
				get
				{
					return this._TotEffetti;
				}
				set
				{
					if ((this._TotEffetti != value))
					{
						this.SendPropertyChanging("TotEffetti", _TotEffetti, value);
						this._TotEffetti = value;
						this.SendPropertyChanged("TotEffetti");
					}
				}
			}

			[ColumnEx(Length = 20, SqlUserTypeId = 167, Description = "Traente.")]
			[Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
			public string Traente
			{
				get
				{
					return AdjustValue(this._Traente, true);
				}
				set
				{
					value = AdjustValue(value, true);
					if ((this._Traente != value))
					{
						this.SendPropertyChanging("Traente", _Traente, value);
						this._Traente = value;
						this.SendPropertyChanged("Traente");
					}
				}
			}

			[ColumnEx(Length = 8, SqlUserTypeId = 189)]
			[Column(Storage="_Ts", DbType="timestamp Null", IsVersion=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
			public System.Data.Linq.Binary Ts
			{
				get
				{
					return this._Ts;
				}
				set
				{
					if ((this._Ts != value))
					{
						this.SendPropertyChanging("Ts", _Ts, value);
						this._Ts = value;
						this.SendPropertyChanged("Ts");
					}
				}
			}



        public override void RefreshComputedProperties()
        {
            Cd_AbiCab = Cd_AbiCab_Computed;
            Cin_It = Cin_It_Computed;
            ContoCorrente = ContoCorrente_Computed;
            Provvisorio = Provvisorio_Computed;
            RiemessaSuInsoluto = RiemessaSuInsoluto_Computed;
        }

			[JsonIgnore()]
			[Association(Name="FK_SC_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey = true)]
			[AssociationEx(IsNullable=false)]
			public CF Ref_CF
			{
				get
				{
					return this._Ref_CF.Entity;
				}
				set
				{
					CF previousValue = this._Ref_CF.Entity;
					if (((previousValue != value) 
								|| (this._Ref_CF.HasLoadedOrAssignedValue == false)))
					{
						this.SendPropertyChanging("Ref_CF");
						if ((previousValue != null))
						{
							this._Ref_CF.Entity = null;
							previousValue.Set_SC.Remove(this);
						}
						this._Ref_CF.Entity = value;
						if ((value != null))
						{
							value.Set_SC.Add(this);
							this._Cd_CF = value.Cd_CF;
						}
						else
						{
							this._Cd_CF = default(String);
						}
						this.SendPropertyChanged("Ref_CF");
					}
				}
			}

			[JsonIgnore()]
			[Association(Name="FK_SC_CGConto_Incasso", Storage="_Ref_CGConto_Incasso", ThisKey="Cd_CGConto_Banca", OtherKey="Cd_CGConto", IsForeignKey = true)]
			[AssociationEx(IsNullable=true)]
			public CGConto Ref_CGConto_Incasso
			{
				get
				{
					return this._Ref_CGConto_Incasso.Entity;
				}
				set
				{
					CGConto previousValue = this._Ref_CGConto_Incasso.Entity;
					if (((previousValue != value) 
								|| (this._Ref_CGConto_Incasso.HasLoadedOrAssignedValue == false)))
					{
						this.SendPropertyChanging("Ref_CGConto_Incasso");
						if ((previousValue != null))
						{
							this._Ref_CGConto_Incasso.Entity = null;
							previousValue.Set_SC_Incasso.Remove(this);
						}
						this._Ref_CGConto_Incasso.Entity = value;
						if ((value != null))
						{
							value.Set_SC_Incasso.Add(this);
							this._Cd_CGConto_Banca = value.Cd_CGConto;
						}
						else
						{
							this._Cd_CGConto_Banca = default(String);
						}
						this.SendPropertyChanged("Ref_CGConto_Incasso");
					}
				}
			}

			[JsonIgnore()]
			[Association(Name="FK_SC_CGConto_InPortafoglio", Storage="_Ref_CGConto_InPortafoglio", ThisKey="Cd_CGConto_InPortafoglio", OtherKey="Cd_CGConto", IsForeignKey = true)]
			[AssociationEx(IsNullable=true)]
			public CGConto Ref_CGConto_InPortafoglio
			{
				get
				{
					return this._Ref_CGConto_InPortafoglio.Entity;
				}
				set
				{
					CGConto previousValue = this._Ref_CGConto_InPortafoglio.Entity;
					if (((previousValue != value) 
								|| (this._Ref_CGConto_InPortafoglio.HasLoadedOrAssignedValue == false)))
					{
						this.SendPropertyChanging("Ref_CGConto_InPortafoglio");
						if ((previousValue != null))
						{
							this._Ref_CGConto_InPortafoglio.Entity = null;
							previousValue.Set_SC_InPortafoglio.Remove(this);
						}
						this._Ref_CGConto_InPortafoglio.Entity = value;
						if ((value != null))
						{
							value.Set_SC_InPortafoglio.Add(this);
							this._Cd_CGConto_InPortafoglio = value.Cd_CGConto;
						}
						else
						{
							this._Cd_CGConto_InPortafoglio = default(String);
						}
						this.SendPropertyChanged("Ref_CGConto_InPortafoglio");
					}
				}
			}

			[JsonIgnore()]
			[Association(Name="FK_SC_CGConto_InSbf", Storage="_Ref_CGConto_InSbf", ThisKey="Cd_CGConto_InSbf", OtherKey="Cd_CGConto", IsForeignKey = true)]
			[AssociationEx(IsNullable=true)]
			public CGConto Ref_CGConto_InSbf
			{
				get
				{
					return this._Ref_CGConto_InSbf.Entity;
				}
				set
				{
					CGConto previousValue = this._Ref_CGConto_InSbf.Entity;
					if (((previousValue != value) 
								|| (this._Ref_CGConto_InSbf.HasLoadedOrAssignedValue == false)))
					{
						this.SendPropertyChanging("Ref_CGConto_InSbf");
						if ((previousValue != null))
						{
							this._Ref_CGConto_InSbf.Entity = null;
							previousValue.Set_SC_InSbf.Remove(this);
						}
						this._Ref_CGConto_InSbf.Entity = value;
						if ((value != null))
						{
							value.Set_SC_InSbf.Add(this);
							this._Cd_CGConto_InSbf = value.Cd_CGConto;
						}
						else
						{
							this._Cd_CGConto_InSbf = default(String);
						}
						this.SendPropertyChanged("Ref_CGConto_InSbf");
					}
				}
			}

			[JsonIgnore()]
			[Association(Name="FK_SC_CGConto_Portafoglio", Storage="_Ref_CGConto_Portafoglio", ThisKey="Cd_CGConto_Portafoglio", OtherKey="Cd_CGConto", IsForeignKey = true)]
			[AssociationEx(IsNullable=true)]
			public CGConto Ref_CGConto_Portafoglio
			{
				get
				{
					return this._Ref_CGConto_Portafoglio.Entity;
				}
				set
				{
					CGConto previousValue = this._Ref_CGConto_Portafoglio.Entity;
					if (((previousValue != value) 
								|| (this._Ref_CGConto_Portafoglio.HasLoadedOrAssignedValue == false)))
					{
						this.SendPropertyChanging("Ref_CGConto_Portafoglio");
						if ((previousValue != null))
						{
							this._Ref_CGConto_Portafoglio.Entity = null;
							previousValue.Set_SC_Portafoglio.Remove(this);
						}
						this._Ref_CGConto_Portafoglio.Entity = value;
						if ((value != null))
						{
							value.Set_SC_Portafoglio.Add(this);
							this._Cd_CGConto_Portafoglio = value.Cd_CGConto;
						}
						else
						{
							this._Cd_CGConto_Portafoglio = default(String);
						}
						this.SendPropertyChanged("Ref_CGConto_Portafoglio");
					}
				}
			}

			[JsonIgnore()]
			[Association(Name="FK_SC_CGMovT", Storage="_Ref_CGMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT", IsForeignKey = true)]
			[AssociationEx(IsNullable=true)]
			public CGMovT Ref_CGMovT
			{
				get
				{
					return this._Ref_CGMovT.Entity;
				}
				set
				{
					CGMovT previousValue = this._Ref_CGMovT.Entity;
					if (((previousValue != value) 
								|| (this._Ref_CGMovT.HasLoadedOrAssignedValue == false)))
					{
						this.SendPropertyChanging("Ref_CGMovT");
						if ((previousValue != null))
						{
							this._Ref_CGMovT.Entity = null;
							previousValue.Set_SC.Remove(this);
						}
						this._Ref_CGMovT.Entity = value;
						if ((value != null))
						{
							value.Set_SC.Add(this);
							this._Id_CGMovT = value.Id_CGMovT;
						}
						else
						{
							this._Id_CGMovT = default(Nullable<int>);
						}
						this.SendPropertyChanged("Ref_CGMovT");
					}
				}
			}

			[JsonIgnore()]
			[Association(Name="FK_SC_DOTes", Storage="_Ref_DOTes", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey = true)]
			[AssociationEx(IsNullable=true)]
			public DOTes Ref_DOTes
			{
				get
				{
					return this._Ref_DOTes.Entity;
				}
				set
				{
					DOTes previousValue = this._Ref_DOTes.Entity;
					if (((previousValue != value) 
								|| (this._Ref_DOTes.HasLoadedOrAssignedValue == false)))
					{
						this.SendPropertyChanging("Ref_DOTes");
						if ((previousValue != null))
						{
							this._Ref_DOTes.Entity = null;
							previousValue.Set_SC.Remove(this);
						}
						this._Ref_DOTes.Entity = value;
						if ((value != null))
						{
							value.Set_SC.Add(this);
							this._Id_DOTes = value.Id_DOTes;
						}
						else
						{
							this._Id_DOTes = default(Nullable<int>);
						}
						this.SendPropertyChanged("Ref_DOTes");
					}
				}
			}

			[JsonIgnore()]
			[Association(Name="FK_SC_PG", Storage="_Ref_PG", ThisKey="Cd_PG", OtherKey="Cd_PG", IsForeignKey = true)]
			[AssociationEx(IsNullable=true)]
			public PG Ref_PG
			{
				get
				{
					return this._Ref_PG.Entity;
				}
				set
				{
					PG previousValue = this._Ref_PG.Entity;
					if (((previousValue != value) 
								|| (this._Ref_PG.HasLoadedOrAssignedValue == false)))
					{
						this.SendPropertyChanging("Ref_PG");
						if ((previousValue != null))
						{
							this._Ref_PG.Entity = null;
							previousValue.Set_SC.Remove(this);
						}
						this._Ref_PG.Entity = value;
						if ((value != null))
						{
							value.Set_SC.Add(this);
							this._Cd_PG = value.Cd_PG;
						}
						else
						{
							this._Cd_PG = default(String);
						}
						this.SendPropertyChanged("Ref_PG");
					}
				}
			}

			[JsonIgnore()]
			[Association(Name="FK_SC_SC_P_Gruppo", Storage="_Ref_SC_P_Gruppo", ThisKey="Id_SC_P_Gruppo", OtherKey="Id_SC", IsForeignKey = true)]
			[AssociationEx(IsNullable=true)]
			public SC Ref_SC_P_Gruppo
			{
				get
				{
					return this._Ref_SC_P_Gruppo.Entity;
				}
				set
				{
					SC previousValue = this._Ref_SC_P_Gruppo.Entity;
					if (((previousValue != value) 
								|| (this._Ref_SC_P_Gruppo.HasLoadedOrAssignedValue == false)))
					{
						this.SendPropertyChanging("Ref_SC_P_Gruppo");
						if ((previousValue != null))
						{
							this._Ref_SC_P_Gruppo.Entity = null;
							previousValue.Set_SC_P_Gruppo.Remove(this);
						}
						this._Ref_SC_P_Gruppo.Entity = value;
						if ((value != null))
						{
							value.Set_SC_P_Gruppo.Add(this);
							this._Id_SC_P_Gruppo = value.Id_SC;
						}
						else
						{
							this._Id_SC_P_Gruppo = default(Nullable<int>);
						}
						this.SendPropertyChanged("Ref_SC_P_Gruppo");
					}
				}
			}

			[JsonIgnore()]
			[Association(Name="FK_SC_SC_P_Ins", Storage="_Ref_SC_P_Ins", ThisKey="Id_SC_P_Ins", OtherKey="Id_SC", IsForeignKey = true)]
			[AssociationEx(IsNullable=true)]
			public SC Ref_SC_P_Ins
			{
				get
				{
					return this._Ref_SC_P_Ins.Entity;
				}
				set
				{
					SC previousValue = this._Ref_SC_P_Ins.Entity;
					if (((previousValue != value) 
								|| (this._Ref_SC_P_Ins.HasLoadedOrAssignedValue == false)))
					{
						this.SendPropertyChanging("Ref_SC_P_Ins");
						if ((previousValue != null))
						{
							this._Ref_SC_P_Ins.Entity = null;
							previousValue.Set_SC_P_Ins.Remove(this);
						}
						this._Ref_SC_P_Ins.Entity = value;
						if ((value != null))
						{
							value.Set_SC_P_Ins.Add(this);
							this._Id_SC_P_Ins = value.Id_SC;
						}
						else
						{
							this._Id_SC_P_Ins = default(Nullable<int>);
						}
						this.SendPropertyChanged("Ref_SC_P_Ins");
					}
				}
			}

			[JsonIgnore()]
			[Association(Name="FK_SC_SC_P_Split", Storage="_Ref_SC_P_Split", ThisKey="Id_SC_P_Split", OtherKey="Id_SC", IsForeignKey = true)]
			[AssociationEx(IsNullable=true)]
			public SC Ref_SC_P_Split
			{
				get
				{
					return this._Ref_SC_P_Split.Entity;
				}
				set
				{
					SC previousValue = this._Ref_SC_P_Split.Entity;
					if (((previousValue != value) 
								|| (this._Ref_SC_P_Split.HasLoadedOrAssignedValue == false)))
					{
						this.SendPropertyChanging("Ref_SC_P_Split");
						if ((previousValue != null))
						{
							this._Ref_SC_P_Split.Entity = null;
							previousValue.Set_SC_P_Split.Remove(this);
						}
						this._Ref_SC_P_Split.Entity = value;
						if ((value != null))
						{
							value.Set_SC_P_Split.Add(this);
							this._Id_SC_P_Split = value.Id_SC;
						}
						else
						{
							this._Id_SC_P_Split = default(Nullable<int>);
						}
						this.SendPropertyChanged("Ref_SC_P_Split");
					}
				}
			}

			[JsonIgnore()]
			[Association(Name="FK_SC_SCDistinta", Storage="_Ref_SCDistinta", ThisKey="Id_SCDistinta", OtherKey="Id_SCDistinta", IsForeignKey = true)]
			[AssociationEx(IsNullable=true)]
			public SCDistinta Ref_SCDistinta
			{
				get
				{
					return this._Ref_SCDistinta.Entity;
				}
				set
				{
					SCDistinta previousValue = this._Ref_SCDistinta.Entity;
					if (((previousValue != value) 
								|| (this._Ref_SCDistinta.HasLoadedOrAssignedValue == false)))
					{
						this.SendPropertyChanging("Ref_SCDistinta");
						if ((previousValue != null))
						{
							this._Ref_SCDistinta.Entity = null;
							previousValue.Set_SC.Remove(this);
						}
						this._Ref_SCDistinta.Entity = value;
						if ((value != null))
						{
							value.Set_SC.Add(this);
							this._Id_SCDistinta = value.Id_SCDistinta;
						}
						else
						{
							this._Id_SCDistinta = default(Nullable<int>);
						}
						this.SendPropertyChanged("Ref_SCDistinta");
					}
				}
			}

			[JsonIgnore()]
			[Association(Name="FK_SC_SCGruppo", Storage="_Ref_SCGruppo", ThisKey="Id_SCGruppo", OtherKey="Id_SCGruppo", IsForeignKey = true)]
			[AssociationEx(IsNullable=true)]
			public SCGruppo Ref_SCGruppo
			{
				get
				{
					return this._Ref_SCGruppo.Entity;
				}
				set
				{
					SCGruppo previousValue = this._Ref_SCGruppo.Entity;
					if (((previousValue != value) 
								|| (this._Ref_SCGruppo.HasLoadedOrAssignedValue == false)))
					{
						this.SendPropertyChanging("Ref_SCGruppo");
						if ((previousValue != null))
						{
							this._Ref_SCGruppo.Entity = null;
							previousValue.Set_SC.Remove(this);
						}
						this._Ref_SCGruppo.Entity = value;
						if ((value != null))
						{
							value.Set_SC.Add(this);
							this._Id_SCGruppo = value.Id_SCGruppo;
						}
						else
						{
							this._Id_SCGruppo = default(Nullable<int>);
						}
						this.SendPropertyChanged("Ref_SCGruppo");
					}
				}
			}

			[JsonIgnore()]
			[Association(Name="FK_SC_Simulazione", Storage="_Ref_Simulazione", ThisKey="Cd_Simulazione", OtherKey="Cd_Simulazione", IsForeignKey = true)]
			[AssociationEx(IsNullable=true)]
			public Simulazione Ref_Simulazione
			{
				get
				{
					return this._Ref_Simulazione.Entity;
				}
				set
				{
					Simulazione previousValue = this._Ref_Simulazione.Entity;
					if (((previousValue != value) 
								|| (this._Ref_Simulazione.HasLoadedOrAssignedValue == false)))
					{
						this.SendPropertyChanging("Ref_Simulazione");
						if ((previousValue != null))
						{
							this._Ref_Simulazione.Entity = null;
							previousValue.Set_SC.Remove(this);
						}
						this._Ref_Simulazione.Entity = value;
						if ((value != null))
						{
							value.Set_SC.Add(this);
							this._Cd_Simulazione = value.Cd_Simulazione;
						}
						else
						{
							this._Cd_Simulazione = default(String);
						}
						this.SendPropertyChanged("Ref_Simulazione");
					}
				}
			}

			[JsonIgnore()]
			[Association(Name="FK_SC_SL", Storage="_Ref_SL", ThisKey="Cd_SL", OtherKey="Cd_SL", IsForeignKey = true)]
			[AssociationEx(IsNullable=true)]
			public SL Ref_SL
			{
				get
				{
					return this._Ref_SL.Entity;
				}
				set
				{
					SL previousValue = this._Ref_SL.Entity;
					if (((previousValue != value) 
								|| (this._Ref_SL.HasLoadedOrAssignedValue == false)))
					{
						this.SendPropertyChanging("Ref_SL");
						if ((previousValue != null))
						{
							this._Ref_SL.Entity = null;
							previousValue.Set_SC.Remove(this);
						}
						this._Ref_SL.Entity = value;
						if ((value != null))
						{
							value.Set_SC.Add(this);
							this._Cd_SL = value.Cd_SL;
						}
						else
						{
							this._Cd_SL = default(String);
						}
						this.SendPropertyChanged("Ref_SL");
					}
				}
			}

			[JsonIgnore()]
			[Association(Name="FK_SC_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey = true)]
			[AssociationEx(IsNullable=false)]
			public VL Ref_VL
			{
				get
				{
					return this._Ref_VL.Entity;
				}
				set
				{
					VL previousValue = this._Ref_VL.Entity;
					if (((previousValue != value) 
								|| (this._Ref_VL.HasLoadedOrAssignedValue == false)))
					{
						this.SendPropertyChanging("Ref_VL");
						if ((previousValue != null))
						{
							this._Ref_VL.Entity = null;
							previousValue.Set_SC.Remove(this);
						}
						this._Ref_VL.Entity = value;
						if ((value != null))
						{
							value.Set_SC.Add(this);
							this._Cd_VL = value.Cd_VL;
						}
						else
						{
							this._Cd_VL = default(String);
						}
						this.SendPropertyChanged("Ref_VL");
					}
				}
			}

			[Association(Name="FK_CGMovR_SC", Storage="_Set_CGMovR", ThisKey="Id_SC", OtherKey="Id_SC")]
			public EntitySet<CGMovR> Set_CGMovR
			{
				get
				{
					return this._Set_CGMovR;
				}
				set
				{
					this._Set_CGMovR.Assign(value);
				}
			}
			
			private void attach_CGMovR(CGMovR entity)
			{
				this.SendPropertyChanging("Ref_SC");
				entity.Ref_SC = this;
			}
			
			private void detach_CGMovR(CGMovR entity)
			{
				this.SendPropertyChanging("Ref_SC");
				entity.Ref_SC = null;
			}
			[Association(Name="FK_Provvigione_SC", Storage="_Set_Provvigione", ThisKey="Id_SC", OtherKey="Id_SC")]
			public EntitySet<Provvigione> Set_Provvigione
			{
				get
				{
					return this._Set_Provvigione;
				}
				set
				{
					this._Set_Provvigione.Assign(value);
				}
			}
			
			private void attach_Provvigione(Provvigione entity)
			{
				this.SendPropertyChanging("Ref_SC");
				entity.Ref_SC = this;
			}
			
			private void detach_Provvigione(Provvigione entity)
			{
				this.SendPropertyChanging("Ref_SC");
				entity.Ref_SC = null;
			}
			[Association(Name="FK_SC_SC_P_Gruppo", Storage="_Set_SC_P_Gruppo", ThisKey="Id_SC", OtherKey="Id_SC_P_Gruppo")]
			public EntitySet<SC> Set_SC_P_Gruppo
			{
				get
				{
					return this._Set_SC_P_Gruppo;
				}
				set
				{
					this._Set_SC_P_Gruppo.Assign(value);
				}
			}
			
			private void attach_SC_P_Gruppo(SC entity)
			{
				this.SendPropertyChanging("Ref_SC_P_Gruppo");
				entity.Ref_SC_P_Gruppo = this;
			}
			
			private void detach_SC_P_Gruppo(SC entity)
			{
				this.SendPropertyChanging("Ref_SC_P_Gruppo");
				entity.Ref_SC_P_Gruppo = null;
			}
			[Association(Name="FK_SC_SC_P_Ins", Storage="_Set_SC_P_Ins", ThisKey="Id_SC", OtherKey="Id_SC_P_Ins")]
			public EntitySet<SC> Set_SC_P_Ins
			{
				get
				{
					return this._Set_SC_P_Ins;
				}
				set
				{
					this._Set_SC_P_Ins.Assign(value);
				}
			}
			
			private void attach_SC_P_Ins(SC entity)
			{
				this.SendPropertyChanging("Ref_SC_P_Ins");
				entity.Ref_SC_P_Ins = this;
			}
			
			private void detach_SC_P_Ins(SC entity)
			{
				this.SendPropertyChanging("Ref_SC_P_Ins");
				entity.Ref_SC_P_Ins = null;
			}
			[Association(Name="FK_SC_SC_P_Split", Storage="_Set_SC_P_Split", ThisKey="Id_SC", OtherKey="Id_SC_P_Split")]
			public EntitySet<SC> Set_SC_P_Split
			{
				get
				{
					return this._Set_SC_P_Split;
				}
				set
				{
					this._Set_SC_P_Split.Assign(value);
				}
			}
			
			private void attach_SC_P_Split(SC entity)
			{
				this.SendPropertyChanging("Ref_SC_P_Split");
				entity.Ref_SC_P_Split = this;
			}
			
			private void detach_SC_P_Split(SC entity)
			{
				this.SendPropertyChanging("Ref_SC_P_Split");
				entity.Ref_SC_P_Split = null;
			}

        /// <summary>
        /// Controlla il check CK_SC_Cd_CF
        /// </summary>
/*! \brief Controlla il check CK_SC_Cd_CF
 *  \param [in] messages Opzionale, lista di messaggi generati dai controlli.
 *  \return bool.
 */        [CheckMethod(Name="CK_SC_Cd_CF", Columns="Cd_CF", SourceCS= "(sf.OR(sf.EQ(sf.Left(Cd_CF,1), \"F\"), sf.EQ(sf.Left(Cd_CF,1), \"C\"))).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.OR(sf.EQ(sf.left({0}.Cd_CF, 1), \"F\"), sf.EQ(sf.left({0}.Cd_CF, 1), \"C\")))", SourceSQL="(left([Cd_CF],(1))='F' OR left([Cd_CF],(1))='C')")]        
        public bool ValidateCheck_CK_SC_Cd_CF(List<string> messages)
        {
            if( (sf.OR(sf.EQ(sf.Left(Cd_CF,1), "F"), sf.EQ(sf.Left(Cd_CF,1), "C"))).IsNotFalse() ) return true;
            messages.Add("CK_SC_Cd_CF");
            return false;
        }

        /// <summary>
        /// Controlla il check CK_SC_DataFattura
        /// </summary>
/*! \brief Controlla il check CK_SC_DataFattura
 *  \param [in] messages Opzionale, lista di messaggi generati dai controlli.
 *  \return bool.
 */        [CheckMethod(Name="CK_SC_DataFattura", Columns="DataFattura,TipoGruppo", SourceCS= "TipoGruppo == 2 || DataFattura != null", SourceTS="sf.IsNotFalse(sf.OR(sf.EQ({0}.TipoGruppo, 2), sf.IsNotNull({0}.DataFattura)))", SourceSQL="([TipoGruppo]=(2) OR [DataFattura] IS NOT NULL)")]        
        public bool ValidateCheck_CK_SC_DataFattura(List<string> messages)
        {
            if( TipoGruppo == 2 || DataFattura != null ) return true;
            messages.Add("CK_SC_DataFattura");
            return false;
        }

        /// <summary>
        /// Controlla il check CK_SC_DataPagamento_DataFattura
        /// </summary>
/*! \brief Controlla il check CK_SC_DataPagamento_DataFattura
 *  \param [in] messages Opzionale, lista di messaggi generati dai controlli.
 *  \return bool.
 */        [CheckMethod(Name="CK_SC_DataPagamento_DataFattura", Columns="DataFattura,DataPagamento", SourceCS= "(sf.OR(DataPagamento == null || DataFattura == null, sf.LT(sf.DateAdd(\"month\",-12,DataFattura), DataPagamento))).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.OR(sf.OR(sf.IsNull({0}.DataPagamento), sf.IsNull({0}.DataFattura)), sf.LT(sf.dateAdd(\"month\",-12,{0}.DataFattura), {0}.DataPagamento)))", SourceSQL="([DataPagamento] IS NULL OR [DataFattura] IS NULL OR dateadd(month,(-12),[DataFattura])<[DataPagamento])")]        
        public bool ValidateCheck_CK_SC_DataPagamento_DataFattura(List<string> messages)
        {
            if( (sf.OR(DataPagamento == null || DataFattura == null, sf.LT(sf.DateAdd("month",-12,DataFattura), DataPagamento))).IsNotFalse() ) return true;
            messages.Add("CK_SC_DataPagamento_DataFattura");
            return false;
        }

        /// <summary>
        /// Controlla il check CK_SC_DataScadenza_DataFattura
        /// </summary>
/*! \brief Controlla il check CK_SC_DataScadenza_DataFattura
 *  \param [in] messages Opzionale, lista di messaggi generati dai controlli.
 *  \return bool.
 */        [CheckMethod(Name="CK_SC_DataScadenza_DataFattura", Columns="DataFattura,DataScadenza", SourceCS= "DataFattura == null || sf.DateAdd(\"month\",-12,(DataFattura ?? DataScadenza)) < DataScadenza", SourceTS="sf.IsNotFalse(sf.OR(sf.IsNull({0}.DataFattura), sf.LT(sf.dateAdd(\"month\",-12,({0}.DataFattura ? {0}.DataFattura : {0}.DataScadenza)), {0}.DataScadenza)))", SourceSQL="([DataFattura] IS NULL OR dateadd(month,(-12),CONVERT([datetime],isnull([DataFattura],[DataScadenza]),0))<[DataScadenza])")]        
        public bool ValidateCheck_CK_SC_DataScadenza_DataFattura(List<string> messages)
        {
            if( DataFattura == null || sf.DateAdd("month",-12,(DataFattura ?? DataScadenza)) < DataScadenza ) return true;
            messages.Add("CK_SC_DataScadenza_DataFattura");
            return false;
        }

        /// <summary>
        /// Controlla il check CK_SC_FTE_TipoPagamento
        /// </summary>
/*! \brief Controlla il check CK_SC_FTE_TipoPagamento
 *  \param [in] messages Opzionale, lista di messaggi generati dai controlli.
 *  \return bool.
 */        [CheckMethod(Name="CK_SC_FTE_TipoPagamento", Columns="FTE_TipoPagamento", SourceCS= "(sf.OR(FTE_TipoPagamento == null, sf.NIn(FTE_TipoPagamento, \"MP23\", \"MP22\", \"MP21\", \"MP20\", \"MP19\", \"MP18\", \"MP17\", \"MP16\", \"MP15\", \"MP14\", \"MP13\", \"MP12\", \"MP11\", \"MP10\", \"MP09\", \"MP08\", \"MP07\", \"MP06\", \"MP05\", \"MP04\", \"MP03\", \"MP02\", \"MP01\"))).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.OR(sf.IsNull(sf.trimEnd({0}.FTE_TipoPagamento)), (sf.trimEnd({0}.FTE_TipoPagamento) === \"MP23\" || sf.trimEnd({0}.FTE_TipoPagamento) === \"MP22\" || sf.trimEnd({0}.FTE_TipoPagamento) === \"MP21\" || sf.trimEnd({0}.FTE_TipoPagamento) === \"MP20\" || sf.trimEnd({0}.FTE_TipoPagamento) === \"MP19\" || sf.trimEnd({0}.FTE_TipoPagamento) === \"MP18\" || sf.trimEnd({0}.FTE_TipoPagamento) === \"MP17\" || sf.trimEnd({0}.FTE_TipoPagamento) === \"MP16\" || sf.trimEnd({0}.FTE_TipoPagamento) === \"MP15\" || sf.trimEnd({0}.FTE_TipoPagamento) === \"MP14\" || sf.trimEnd({0}.FTE_TipoPagamento) === \"MP13\" || sf.trimEnd({0}.FTE_TipoPagamento) === \"MP12\" || sf.trimEnd({0}.FTE_TipoPagamento) === \"MP11\" || sf.trimEnd({0}.FTE_TipoPagamento) === \"MP10\" || sf.trimEnd({0}.FTE_TipoPagamento) === \"MP09\" || sf.trimEnd({0}.FTE_TipoPagamento) === \"MP08\" || sf.trimEnd({0}.FTE_TipoPagamento) === \"MP07\" || sf.trimEnd({0}.FTE_TipoPagamento) === \"MP06\" || sf.trimEnd({0}.FTE_TipoPagamento) === \"MP05\" || sf.trimEnd({0}.FTE_TipoPagamento) === \"MP04\" || sf.trimEnd({0}.FTE_TipoPagamento) === \"MP03\" || sf.trimEnd({0}.FTE_TipoPagamento) === \"MP02\" || sf.trimEnd({0}.FTE_TipoPagamento) === \"MP01\")))", SourceSQL="([FTE_TipoPagamento] IS NULL OR ([FTE_TipoPagamento]='MP23' OR [FTE_TipoPagamento]='MP22' OR [FTE_TipoPagamento]='MP21' OR [FTE_TipoPagamento]='MP20' OR [FTE_TipoPagamento]='MP19' OR [FTE_TipoPagamento]='MP18' OR [FTE_TipoPagamento]='MP17' OR [FTE_TipoPagamento]='MP16' OR [FTE_TipoPagamento]='MP15' OR [FTE_TipoPagamento]='MP14' OR [FTE_TipoPagamento]='MP13' OR [FTE_TipoPagamento]='MP12' OR [FTE_TipoPagamento]='MP11' OR [FTE_TipoPagamento]='MP10' OR [FTE_TipoPagamento]='MP09' OR [FTE_TipoPagamento]='MP08' OR [FTE_TipoPagamento]='MP07' OR [FTE_TipoPagamento]='MP06' OR [FTE_TipoPagamento]='MP05' OR [FTE_TipoPagamento]='MP04' OR [FTE_TipoPagamento]='MP03' OR [FTE_TipoPagamento]='MP02' OR [FTE_TipoPagamento]='MP01'))")]        
        public bool ValidateCheck_CK_SC_FTE_TipoPagamento(List<string> messages)
        {
            if( (sf.OR(FTE_TipoPagamento == null, sf.NIn(FTE_TipoPagamento, "MP23", "MP22", "MP21", "MP20", "MP19", "MP18", "MP17", "MP16", "MP15", "MP14", "MP13", "MP12", "MP11", "MP10", "MP09", "MP08", "MP07", "MP06", "MP05", "MP04", "MP03", "MP02", "MP01"))).IsNotFalse() ) return true;
            messages.Add("CK_SC_FTE_TipoPagamento");
            return false;
        }

        /// <summary>
        /// Controlla il check CK_SC_SDD_SqMandato
        /// </summary>
/*! \brief Controlla il check CK_SC_SDD_SqMandato
 *  \param [in] messages Opzionale, lista di messaggi generati dai controlli.
 *  \return bool.
 */        [CheckMethod(Name="CK_SC_SDD_SqMandato", Columns="SDD_SqMandato", SourceCS= "(sf.OR(SDD_SqMandato == null, sf.NIn(SDD_SqMandato, \"O\", \"N\", \"R\", \"F\"))).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.OR(sf.IsNull({0}.SDD_SqMandato), ({0}.SDD_SqMandato === \"O\" || {0}.SDD_SqMandato === \"N\" || {0}.SDD_SqMandato === \"R\" || {0}.SDD_SqMandato === \"F\")))", SourceSQL="([SDD_SqMandato] IS NULL OR ([SDD_SqMandato]='O' OR [SDD_SqMandato]='N' OR [SDD_SqMandato]='R' OR [SDD_SqMandato]='F'))")]        
        public bool ValidateCheck_CK_SC_SDD_SqMandato(List<string> messages)
        {
            if( (sf.OR(SDD_SqMandato == null, sf.NIn(SDD_SqMandato, "O", "N", "R", "F"))).IsNotFalse() ) return true;
            messages.Add("CK_SC_SDD_SqMandato");
            return false;
        }

        /// <summary>
        /// Controlla il check CK_SC_TipoGruppo
        /// </summary>
/*! \brief Controlla il check CK_SC_TipoGruppo
 *  \param [in] messages Opzionale, lista di messaggi generati dai controlli.
 *  \return bool.
 */        [CheckMethod(Name="CK_SC_TipoGruppo", Columns="TipoGruppo", SourceCS= "sf.In(TipoGruppo, 3, 2, 1)", SourceTS="sf.IsNotFalse(({0}.TipoGruppo === 3 || {0}.TipoGruppo === 2 || {0}.TipoGruppo === 1))", SourceSQL="([TipoGruppo]=(3) OR ([TipoGruppo]=(2) OR [TipoGruppo]=(1)))")]        
        public bool ValidateCheck_CK_SC_TipoGruppo(List<string> messages)
        {
            if( sf.In(TipoGruppo, 3, 2, 1) ) return true;
            messages.Add("CK_SC_TipoGruppo");
            return false;
        }

        /// <summary>
        /// Controlla il check CK_SC_Tipolink
        /// </summary>
/*! \brief Controlla il check CK_SC_Tipolink
 *  \param [in] messages Opzionale, lista di messaggi generati dai controlli.
 *  \return bool.
 */        [CheckMethod(Name="CK_SC_Tipolink", Columns="TipoLink", SourceCS= "(sf.OR(TipoLink == null, sf.NIn(TipoLink, \"R\", \"A\", \"L\"))).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.OR(sf.IsNull({0}.TipoLink), ({0}.TipoLink === \"R\" || {0}.TipoLink === \"A\" || {0}.TipoLink === \"L\")))", SourceSQL="([Tipolink] IS NULL OR ([Tipolink]='R' OR [Tipolink]='A' OR [Tipolink]='L'))")]        
        public bool ValidateCheck_CK_SC_Tipolink(List<string> messages)
        {
            if( (sf.OR(TipoLink == null, sf.NIn(TipoLink, "R", "A", "L"))).IsNotFalse() ) return true;
            messages.Add("CK_SC_Tipolink");
            return false;
        }

        public override bool ValidateChecks_All(List<string> messages = null)
        {
            messages = messages ?? new List<string>();
            bool ret = true;

            #pragma warning disable CS0162 // Rilevato codice non raggiungibile
            if (!ValidateCheck_CK_SC_Cd_CF(messages)) ret = false;
            #pragma warning restore CS0162 // Rilevato codice non raggiungibile

            #pragma warning disable CS0162 // Rilevato codice non raggiungibile
            if (!ValidateCheck_CK_SC_DataFattura(messages)) ret = false;
            #pragma warning restore CS0162 // Rilevato codice non raggiungibile

            #pragma warning disable CS0162 // Rilevato codice non raggiungibile
            if (!ValidateCheck_CK_SC_DataPagamento_DataFattura(messages)) ret = false;
            #pragma warning restore CS0162 // Rilevato codice non raggiungibile

            #pragma warning disable CS0162 // Rilevato codice non raggiungibile
            if (!ValidateCheck_CK_SC_DataScadenza_DataFattura(messages)) ret = false;
            #pragma warning restore CS0162 // Rilevato codice non raggiungibile

            #pragma warning disable CS0162 // Rilevato codice non raggiungibile
            if (!ValidateCheck_CK_SC_FTE_TipoPagamento(messages)) ret = false;
            #pragma warning restore CS0162 // Rilevato codice non raggiungibile

            #pragma warning disable CS0162 // Rilevato codice non raggiungibile
            if (!ValidateCheck_CK_SC_SDD_SqMandato(messages)) ret = false;
            #pragma warning restore CS0162 // Rilevato codice non raggiungibile

            #pragma warning disable CS0162 // Rilevato codice non raggiungibile
            if (!ValidateCheck_CK_SC_TipoGruppo(messages)) ret = false;
            #pragma warning restore CS0162 // Rilevato codice non raggiungibile

            #pragma warning disable CS0162 // Rilevato codice non raggiungibile
            if (!ValidateCheck_CK_SC_Tipolink(messages)) ret = false;
            #pragma warning restore CS0162 // Rilevato codice non raggiungibile

            return ret;
        }

        public int SqlIdentityProperty
        {
            get { return Id_SC; }
            set { Id_SC = value; }
        }


        #region Keys struct, IPK and IResourceId Interfaces
        /// <summary>
        /// PK di SC.
        /// </summary>
/*! \brief PK di SC.
 */        public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
        {
            public int Id_SC;
            public Domain Domain{ get{ return Domain.ERP; } }

            private void initialize (int Id_SC ) {
                this.Id_SC = Id_SC;
            }

            public PK ( int Id_SC ) {
                initialize(Id_SC);
            }

            public PK (object[] pk, DC dc = null) {
                initialize(Convert.ToInt32(pk[0]));
            }

            public PK (ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(Int32)), dc) { }
            
            public String ToDLinqWhere (string extraFilter = null) {
                var ret = "Id_SC = " + Id_SC.ToDLinq();
                if (extraFilter.IsNullOrWhiteSpace()) return ret;
                else return "({0}) && ({1})".Merge(ret, extraFilter);
            }

            public Expression<Func<SC,bool>> ToWhere () { return e => (e.Id_SC == Id_SC); }

            public string ToResourceId (Boolean skipTenant = false) { return ResourceId.Encode(Id_SC); }

            public override String ToString() { return Id_SC.ToString(); }
        }
        #endregion Keys struct, IPK and IResourceId Interfaces
    }
}
