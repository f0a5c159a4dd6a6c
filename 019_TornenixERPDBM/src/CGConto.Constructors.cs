/*
 * Creates and looks up rows of the dbo.CGConto table through a LINQ to SQL mapping whose single
 * key column is Cd_CGConto. The parameterless constructor sets column defaults, empty
 * single-entity references and one EntitySet per child relation, each wired to its own attach and
 * detach handlers; the string constructor runs it first and then sets the key. The key properties
 * expose Cd_CGConto as a PK object, an object array or SQL literals. Every FindByPK and FindByPK1
 * overload ends in findByPK, which filters dc.CGConto by key; they then add an optional dynamic
 * where string and projection, and either materialize the first result or return an open
 * SqlDataReader.
 */
#pragma warning disable 1591

namespace Tornenix.ERP.DBM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Diagnostics;
	using System.Linq;
	using System.Linq.Expressions;
	using System;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Converters;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Tornenix.Linq.Dynamic;
	using Tornenix.Extensions;
	using Tornenix.ERP.DBM;

	[DebuggerDisplay("CGConto [{Cd_CGConto}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[Serializable]
	[DebuggerStepThrough]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CGConto")]
	[DbTable(Name="dbo.CGConto", PrimaryKeys="Cd_CGConto")]
	public partial class CGConto : DbmEntity
	{
		/// <summary></summary>
		public CGConto()
		{
			// Each new instance gets its own tracker, and the DebuggerDisplay attribute on the
			// class reads its ChangeAction, so the tracker must exist before anything else touches
			// the entity.
			this.ChangeTracker = new ChangeTracker();

			// Both code columns start as a run of spaces, not as an empty string or null, so a new
			// entity carries blank padded codes until real ones are assigned.
			Cd_CGConto = "            ";
			Cd_CGMastro4 = "            ";
			ContoBanca = false;
			ContoIva = false;
			// The three numeric columns ContoMerceSpesa, RATipo and TipoConto all default to 1,
			// the flags default to false and Descrizione to an empty string; a row saved without
			// changes stores these values.
			ContoMerceSpesa = 1;
			Descrizione = string.Empty;
			MastroClienti = false;
			MastroFornitori = false;
			RATipo = 1;
			RR_Enabled = false;
			TipoConto = 1;

			// EntityRef is a struct, so default gives a reference that holds no entity until one
			// is assigned or loaded.
			_Ref_CAVda = default(EntityRef<CAVda>);
			_Ref_CGMastro4 = default(EntityRef<CGMastro4>);
			_Ref_RRConfig = default(EntityRef<RRConfig>);
			_Ext_Banca = default(EntityRef<Banca>);

			// LINQ to SQL calls the attach handler when a child is added to the set and the detach
			// handler when one is removed. The same child type can appear in several sets, here
			// four AR sets with the AE, AI, VE and VI suffixes, each with distinct handlers, so
			// every relation keeps its own collection.
			_Set_AR_AE = new EntitySet<AR>(attach_AR_AE, detach_AR_AE);
			_Set_AR_AI = new EntitySet<AR>(attach_AR_AI, detach_AR_AI);
			_Set_AR_VE = new EntitySet<AR>(attach_AR_VE, detach_AR_VE);
			_Set_AR_VI = new EntitySet<AR>(attach_AR_VI, detach_AR_VI);
			_Set_ARGruppo1_AE = new EntitySet<ARGruppo1>(attach_ARGruppo1_AE, detach_ARGruppo1_AE);
			_Set_ARGruppo1_AI = new EntitySet<ARGruppo1>(attach_ARGruppo1_AI, detach_ARGruppo1_AI);
			_Set_ARGruppo1_VE = new EntitySet<ARGruppo1>(attach_ARGruppo1_VE, detach_ARGruppo1_VE);
			_Set_ARGruppo1_VI = new EntitySet<ARGruppo1>(attach_ARGruppo1_VI, detach_ARGruppo1_VI);
			_Set_ARGruppo2_AE = new EntitySet<ARGruppo2>(attach_ARGruppo2_AE, detach_ARGruppo2_AE);
			_Set_ARGruppo2_AI = new EntitySet<ARGruppo2>(attach_ARGruppo2_AI, detach_ARGruppo2_AI);
			_Set_ARGruppo2_VE = new EntitySet<ARGruppo2>(attach_ARGruppo2_VE, detach_ARGruppo2_VE);
			_Set_ARGruppo2_VI = new EntitySet<ARGruppo2>(attach_ARGruppo2_VI, detach_ARGruppo2_VI);
			_Set_ARGruppo3_AE = new EntitySet<ARGruppo3>(attach_ARGruppo3_AE, detach_ARGruppo3_AE);
			_Set_ARGruppo3_AI = new EntitySet<ARGruppo3>(attach_ARGruppo3_AI, detach_ARGruppo3_AI);
			_Set_ARGruppo3_VE = new EntitySet<ARGruppo3>(attach_ARGruppo3_VE, detach_ARGruppo3_VE);
			_Set_ARGruppo3_VI = new EntitySet<ARGruppo3>(attach_ARGruppo3_VI, detach_ARGruppo3_VI);
			// Banca has both this collection and the _Ext_Banca reference set above, so the class
			// links to Banca through more than one relation.
			_Set_Banca_Portafoglio = new EntitySet<Banca>(attach_Banca_Portafoglio, detach_Banca_Portafoglio);
			_Set_Banca_Sbf = new EntitySet<Banca>(attach_Banca_Sbf, detach_Banca_Sbf);
			_Set_CF_Banca = new EntitySet<CF>(attach_CF_Banca, detach_CF_Banca);
			_Set_CF_Mastro = new EntitySet<CF>(attach_CF_Mastro, detach_CF_Mastro);
			_Set_CF_Merce = new EntitySet<CF>(attach_CF_Merce, detach_CF_Merce);
			_Set_CGCausaleAuto = new EntitySet<CGCausaleAuto>(attach_CGCausaleAuto, detach_CGCausaleAuto);
			_Set_CGContoParcParc = new EntitySet<CGContoParc>(attach_CGContoParcParc, detach_CGContoParcParc);
			_Set_CGContoParcTrans = new EntitySet<CGContoParc>(attach_CGContoParcTrans, detach_CGContoParcTrans);
			_Set_CGLiqCTAnno = new EntitySet<CGLiqCTAnno>(attach_CGLiqCTAnno, detach_CGLiqCTAnno);
			_Set_CGMovR = new EntitySet<CGMovR>(attach_CGMovR, detach_CGMovR);
			_Set_CGMovR_RR_Cd_CGConto = new EntitySet<CGMovR>(attach_CGMovR_RR_Cd_CGConto, detach_CGMovR_RR_Cd_CGConto);
			_Set_CGMovT = new EntitySet<CGMovT>(attach_CGMovT, detach_CGMovT);
			_Set_CGRicVoceConto = new EntitySet<CGRicVoceConto>(attach_CGRicVoceConto, detach_CGRicVoceConto);
			_Set_CRConf_Incasso = new EntitySet<CRConf>(attach_CRConf_Incasso, detach_CRConf_Incasso);
			_Set_CRConf_Iva = new EntitySet<CRConf>(attach_CRConf_Iva, detach_CRConf_Iva);
			_Set_CRConf_IvaNonRiscossoOmaggio = new EntitySet<CRConf>(attach_CRConf_IvaNonRiscossoOmaggio, detach_CRConf_IvaNonRiscossoOmaggio);
			_Set_CRConf_Merce = new EntitySet<CRConf>(attach_CRConf_Merce, detach_CRConf_Merce);
			_Set_CRConf_NonRiscossoOmaggio = new EntitySet<CRConf>(attach_CRConf_NonRiscossoOmaggio, detach_CRConf_NonRiscossoOmaggio);
			_Set_CRConf_Vendita = new EntitySet<CRConf>(attach_CRConf_Vendita, detach_CRConf_Vendita);
			_Set_CRInca = new EntitySet<CRInca>(attach_CRInca, detach_CRInca);
			_Set_CRRepa = new EntitySet<CRRepa>(attach_CRRepa, detach_CRRepa);
			_Set_CS_Anticipati = new EntitySet<CS>(attach_CS_Anticipati, detach_CS_Anticipati);
			_Set_CS_Contributo = new EntitySet<CS>(attach_CS_Contributo, detach_CS_Contributo);
			_Set_CS_CostoAnticipati = new EntitySet<CS>(attach_CS_CostoAnticipati, detach_CS_CostoAnticipati);
			_Set_CS_CostoIndeducibile = new EntitySet<CS>(attach_CS_CostoIndeducibile, detach_CS_CostoIndeducibile);
			_Set_CS_CostoOrdinari = new EntitySet<CS>(attach_CS_CostoOrdinari, detach_CS_CostoOrdinari);
			_Set_CS_CredImp = new EntitySet<CS>(attach_CS_CredImp, detach_CS_CredImp);
			_Set_CS_Immobilizzazioni = new EntitySet<CS>(attach_CS_Immobilizzazioni, detach_CS_Immobilizzazioni);
			_Set_CS_MinusValenza = new EntitySet<CS>(attach_CS_MinusValenza, detach_CS_MinusValenza);
			_Set_CS_Ordinari = new EntitySet<CS>(attach_CS_Ordinari, detach_CS_Ordinari);
			_Set_CS_PlusValenza = new EntitySet<CS>(attach_CS_PlusValenza, detach_CS_PlusValenza);
			_Set_CS_Risconto = new EntitySet<CS>(attach_CS_Risconto, detach_CS_Risconto);
			_Set_CS_RiservaAnticipato = new EntitySet<CS>(attach_CS_RiservaAnticipato, detach_CS_RiservaAnticipato);
			_Set_CSGruppo_CostoOrdinari = new EntitySet<CSGruppo>(attach_CSGruppo_CostoOrdinari, detach_CSGruppo_CostoOrdinari);
			_Set_CSGruppo_Immobilizzazioni = new EntitySet<CSGruppo>(attach_CSGruppo_Immobilizzazioni, detach_CSGruppo_Immobilizzazioni);
			_Set_CSGruppo_MinusValenza = new EntitySet<CSGruppo>(attach_CSGruppo_MinusValenza, detach_CSGruppo_MinusValenza);
			_Set_CSGruppo_Ordinari = new EntitySet<CSGruppo>(attach_CSGruppo_Ordinari, detach_CSGruppo_Ordinari);
			_Set_CSGruppo_PlusValenza = new EntitySet<CSGruppo>(attach_CSGruppo_PlusValenza, detach_CSGruppo_PlusValenza);
			_Set_DOIva = new EntitySet<DOIva>(attach_DOIva, detach_DOIva);
			_Set_DOIva_RR_Cd_CGConto = new EntitySet<DOIva>(attach_DOIva_RR_Cd_CGConto, detach_DOIva_RR_Cd_CGConto);
			_Set_DORig = new EntitySet<DORig>(attach_DORig, detach_DORig);
			_Set_DORig_RR_Cd_CGConto = new EntitySet<DORig>(attach_DORig_RR_Cd_CGConto, detach_DORig_RR_Cd_CGConto);
			_Set_DORigSpesa = new EntitySet<DORigSpesa>(attach_DORigSpesa, detach_DORigSpesa);
			_Set_DOSpesa = new EntitySet<DOSpesa>(attach_DOSpesa, detach_DOSpesa);
			_Set_F24CreditiDebiti = new EntitySet<F24CreditiDebiti>(attach_F24CreditiDebiti, detach_F24CreditiDebiti);
			_Set_F24DelegaEnte = new EntitySet<F24DelegaEnte>(attach_F24DelegaEnte, detach_F24DelegaEnte);
			_Set_F24DelegaErario = new EntitySet<F24DelegaErario>(attach_F24DelegaErario, detach_F24DelegaErario);
			_Set_F24DelegaInps = new EntitySet<F24DelegaInps>(attach_F24DelegaInps, detach_F24DelegaInps);
			_Set_FactoringConfig_Commissioni = new EntitySet<FactoringConfig>(attach_FactoringConfig_Commissioni, detach_FactoringConfig_Commissioni);
			_Set_FactoringConfig_CreditoFactor = new EntitySet<FactoringConfig>(attach_FactoringConfig_CreditoFactor, detach_FactoringConfig_CreditoFactor);
			_Set_FactoringConfig_DebitoFactor = new EntitySet<FactoringConfig>(attach_FactoringConfig_DebitoFactor, detach_FactoringConfig_DebitoFactor);
			_Set_FactoringConfig_Interessi = new EntitySet<FactoringConfig>(attach_FactoringConfig_Interessi, detach_FactoringConfig_Interessi);
			_Set_FactoringConfig_SistemaRischi_A = new EntitySet<FactoringConfig>(attach_FactoringConfig_SistemaRischi_A, detach_FactoringConfig_SistemaRischi_A);
			_Set_FactoringConfig_SistemaRischi_D = new EntitySet<FactoringConfig>(attach_FactoringConfig_SistemaRischi_D, detach_FactoringConfig_SistemaRischi_D);
			_Set_FFTipologia_CostoRicavo = new EntitySet<FFTipologia>(attach_FFTipologia_CostoRicavo, detach_FFTipologia_CostoRicavo);
			_Set_Impostazione_1 = new EntitySet<Impostazione>(attach_Impostazione_1, detach_Impostazione_1);
			_Set_Impostazione_2 = new EntitySet<Impostazione>(attach_Impostazione_2, detach_Impostazione_2);
			_Set_Impostazione_3 = new EntitySet<Impostazione>(attach_Impostazione_3, detach_Impostazione_3);
			_Set_Impostazione_4 = new EntitySet<Impostazione>(attach_Impostazione_4, detach_Impostazione_4);
			_Set_ParcRParc = new EntitySet<ParcR>(attach_ParcRParc, detach_ParcRParc);
			_Set_ParcRContoParc = new EntitySet<ParcRConto>(attach_ParcRContoParc, detach_ParcRContoParc);
			_Set_PGRata_Spese = new EntitySet<PGRata>(attach_PGRata_Spese, detach_PGRata_Spese);
			_Set_RBCausaleConto = new EntitySet<RBCausaleConto>(attach_RBCausaleConto, detach_RBCausaleConto);
			_Set_RBCausaleConto_DifA = new EntitySet<RBCausaleConto>(attach_RBCausaleConto_DifA, detach_RBCausaleConto_DifA);
			_Set_RBCausaleConto_DifD = new EntitySet<RBCausaleConto>(attach_RBCausaleConto_DifD, detach_RBCausaleConto_DifD);
			_Set_ReverseCharge_Iva_Acq = new EntitySet<ReverseCharge>(attach_ReverseCharge_Iva_Acq, detach_ReverseCharge_Iva_Acq);
			_Set_ReverseCharge_Iva_CC = new EntitySet<ReverseCharge>(attach_ReverseCharge_Iva_CC, detach_ReverseCharge_Iva_CC);
			_Set_ReverseCharge_Iva_Ven = new EntitySet<ReverseCharge>(attach_ReverseCharge_Iva_Ven, detach_ReverseCharge_Iva_Ven);
			_Set_RRConfig = new EntitySet<RRConfig>(attach_RRConfig, detach_RRConfig);
			_Set_RRInfraRett = new EntitySet<RRInfra>(attach_RRInfraRett, detach_RRInfraRett);
			_Set_RRTes = new EntitySet<RRTes>(attach_RRTes, detach_RRTes);
			_Set_RRTes_RR_Cd_CGConto = new EntitySet<RRTes>(attach_RRTes_RR_Cd_CGConto, detach_RRTes_RR_Cd_CGConto);
			_Set_SC_Incasso = new EntitySet<SC>(attach_SC_Incasso, detach_SC_Incasso);
			_Set_SC_InPortafoglio = new EntitySet<SC>(attach_SC_InPortafoglio, detach_SC_InPortafoglio);
			_Set_SC_InSbf = new EntitySet<SC>(attach_SC_InSbf, detach_SC_InSbf);
			_Set_SC_Portafoglio = new EntitySet<SC>(attach_SC_Portafoglio, detach_SC_Portafoglio);
			_Set_VBCassa_Arrotondamento = new EntitySet<VBCassa>(attach_VBCassa_Arrotondamento, detach_VBCassa_Arrotondamento);
			_Set_VBCassa_Assegno = new EntitySet<VBCassa>(attach_VBCassa_Assegno, detach_VBCassa_Assegno);
			_Set_VBCassa_Contanti = new EntitySet<VBCassa>(attach_VBCassa_Contanti, detach_VBCassa_Contanti);
			_Set_VBCassa_CreditCard = new EntitySet<VBCassa>(attach_VBCassa_CreditCard, detach_VBCassa_CreditCard);
			_Set_VBCassa_Iva = new EntitySet<VBCassa>(attach_VBCassa_Iva, detach_VBCassa_Iva);
			_Set_VBCassa_NonIncassato = new EntitySet<VBCassa>(attach_VBCassa_NonIncassato, detach_VBCassa_NonIncassato);
			_Set_VBCassa_NonIncassatoFatture = new EntitySet<VBCassa>(attach_VBCassa_NonIncassatoFatture, detach_VBCassa_NonIncassatoFatture);
			_Set_VBCassa_NonIncassatoServizi = new EntitySet<VBCassa>(attach_VBCassa_NonIncassatoServizi, detach_VBCassa_NonIncassatoServizi);
			_Set_VBCassa_OmaggioIva = new EntitySet<VBCassa>(attach_VBCassa_OmaggioIva, detach_VBCassa_OmaggioIva);
			_Set_VBCassa_OmaggioMerce = new EntitySet<VBCassa>(attach_VBCassa_OmaggioMerce, detach_VBCassa_OmaggioMerce);
			_Set_VBCassa_Pos = new EntitySet<VBCassa>(attach_VBCassa_Pos, detach_VBCassa_Pos);
			_Set_VBCassa_Reso = new EntitySet<VBCassa>(attach_VBCassa_Reso, detach_VBCassa_Reso);
			_Set_VBCassa_Ticket = new EntitySet<VBCassa>(attach_VBCassa_Ticket, detach_VBCassa_Ticket);
			_Set_VBCassa_Vendita = new EntitySet<VBCassa>(attach_VBCassa_Vendita, detach_VBCassa_Vendita);
		}

		/// <summary></summary>
		public CGConto(string cd_CGConto)
			:this()
		{
			// This runs after this(), so the value given here replaces the blank default key; a
			// null argument is stored as null.
			Cd_CGConto = cd_CGConto;
		}

		/// <summary>
		/// A new PK is built on every read, so two reads give separate objects holding the same key
		/// value. JsonIgnore keeps this derived key out of serialized JSON.
		/// </summary>
		[JsonIgnore()]
		public override Tornenix.DBM.IPK IPK
		{
			get
			{
				return new CGConto.PK(Cd_CGConto);
			}
		}

		/// <summary>
		/// Gives the same key as IPK, but typed as CGConto.PK, so callers can reach Cd_CGConto
		/// without casting.
		/// </summary>
		[JsonIgnore()]
		public CGConto.PK PK1
		{
			get
			{
				return new CGConto.PK(Cd_CGConto);
			}
		}

		/// <summary>
		/// The array has exactly one element because the table has one key column.
		/// </summary>
		[JsonIgnore()]
		public override object[] PKAsObjectArray
		{
			get
			{
				return new object[]{ Cd_CGConto };
			}
		}

		[JsonIgnore()]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				// ToSqlLiteral turns the key into text for building SQL. The result is a
				// one-element array, in the same order as PKAsObjectArray.
				return new string[]{ Cd_CGConto.ToSqlLiteral() };
			}
		}

		/// <summary>
		/// The PK is built from the ResourceId with a null DC, so no data context is needed here.
		/// The result is a dynamic LINQ where string, with extraFilter passed to PK.ToDLinqWhere.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId, (DC)null).ToDLinqWhere(extraFilter);
		}
		
		/// <summary>
		/// Turns raw key values into an expression that can be given to Where on an
		/// IQueryable&lt;CGConto&gt;. Like ToDLinqWhere, it builds the PK with a null context.
		/// </summary>
		public static Expression<Func<CGConto, bool>> PkToWhere(object[] pks)
		{
			var pk = new PK(pks, (DC)null);
			return pk.ToWhere();
		}

		/// <summary>
		/// The query is deferred: nothing runs against the database until a caller enumerates it.
		/// The lambda compares the entity member on the left with the method parameter of the same
		/// name on the right.
		/// </summary>
		private static IQueryable<CGConto> findByPK(DC dc, string Cd_CGConto)
		{
			return dc.CGConto.Where(e => 
				e.Cd_CGConto == Cd_CGConto
			)
				;
		}

		/// <summary>
		/// extraWhere is a dynamic LINQ string from Tornenix.Linq.Dynamic, combined with the key
		/// filter as a second condition. FirstOrDefault returns null when no row matches both.
		/// </summary>
		public static CGConto FindByPK(DC dc, string Cd_CGConto, string extraWhere=null)
		{
			var q = findByPK(dc, Cd_CGConto);
			if(extraWhere != null)
				q = q.Where(extraWhere);
			return q.FirstOrDefault();
		}

		/// <summary>
		/// Takes only the key value out of the PK and uses the string overload, so both overloads
		/// match rows the same way.
		/// </summary>
		public static CGConto FindByPK(DC dc, PK pk, string extraWhere=null)
		{
			return FindByPK(dc, pk.Cd_CGConto, extraWhere);
		}

		/// <summary>
		/// Unlike the static helpers above, this passes the real context to the PK constructor
		/// while turning the raw values into a key.
		/// </summary>
		public static CGConto FindByPK(DC dc, object[] pks, string extraWhere=null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// A non-generic IQueryable is used because a projection changes the element type to an
		/// anonymous type, which cannot be written as a generic argument here.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_CGConto, string extraWhere=null)
		{
			IQueryable q = findByPK(dc, Cd_CGConto);

			if(extraWhere != null)
				q = q.Where(extraWhere);
			
			// extraWhere is applied before the projection, so extraWhere is evaluated against the
			// CGConto entity and may name any of its members. For example, the projection
			// "Cd_CGConto, Descrizione" becomes "new(Cd_CGConto, Descrizione)", and a filter on
			// TipoConto still finds that member.
			if(projection != null)
				q = q.Select("new(" + projection + ")");

			// ToList<object> materializes every matching row before FirstOrDefault takes the
			// first. Because the filter is on the primary key, there is at most one row. The
			// method returns null when nothing matches, and either an entity or a projected object
			// otherwise.
			return q.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere=null)
		{
			// This forwards extraWhere unchanged, so the filter-before-projection rule above
			// applies here as well.
			return FindByPK(dc, projection, pk.Cd_CGConto, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere=null)
		{
			// This converts the array to a PK and goes through the projected path, so the same
			// rule applies: filter first, then projection.
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Builds the same filtered and projected query as FindByPK, but gives dc.GetSqlCommand the
		/// query for execution instead of materializing it. The caller receives an open reader and
		/// must dispose of it; with CommandBehavior.Default, closing the reader does not close the
		/// connection.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Cd_CGConto, string extraWhere=null)
		{
			IQueryable q = findByPK(dc, Cd_CGConto);

			if(extraWhere != null)
				q = q.Where(extraWhere);
			
			// When projection is null, the reader returns the full entity columns rather than a
			// selected subset.
			if(projection != null)
				q = q.Select("new(" + projection + ")");
			
			return dc.GetSqlCommand(q).ExecReader(CommandBehavior.Default);
		}

		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere=null)
		{
			// Forwards only the key value, so extraWhere and projection behave exactly as in the
			// string overload.
			return FindByPK1(dc, projection, pk.Cd_CGConto, extraWhere);
		}

		/// <summary>
		/// Converts the raw values to a PK with the live context, then goes through the PK overload
		/// and finally the string overload, so all three reader overloads build the same query.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere=null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
	}
}
#pragma warning restore 1591
