/*
 * These are web API actions of a partial controller, and each one runs a single lookup through
 * DC.Current. The credit check runs a SQL batch. The batch fills a temp table of exposure rows as
 * of now, sums them for one customer and right-joins the sums to CF. The C# side then adds chosen
 * columns into an exposure and subtracts it from Fido. The other actions test whether rows exist,
 * read single values, or multiply article weights and volumes by quantities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Tornenix.Extensions;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;
using Tornenix.Remoting;
using System.Data.SqlClient;

namespace Tornenix.ERP.SCR.CrudDOTes
{
	public partial class CrudDOTesController : ApiControllerBase
	{
		/// <summary>
		/// lSkipChkBO and lSkipChkOC leave BolleNonFatturate and OrdiniInevasi out of the computed
		/// exposure. nCurDoc adds the current document's amount only when it is positive.
		/// idDoTes2Exclude keeps that document's rows out of the totals.
		/// </summary>
		[SmartRwRoute]
		public IHttpActionResult ControlloFidoAhtsRemote(string cdCF, bool lSkipChkBO, bool lSkipChkOC, decimal nCurDoc, int idDoTes2Exclude)
		{
			// Only the totals Select returns rows, because the later blocks are SQL comments. #ESP
			// is dropped first so that a rerun on the same connection does not fail on an existing
			// table. Rows with a null Id_DoTes are kept. IsNull turns missing sums into 0, so a
			// customer with no exposure rows still gets zero totals from the right join.
			var sql = $@"
				If Object_Id('TempDB..#ESP') Is Not Null Drop Table #ESP

				-- Estrazione del dettaglio del cliente

				Select
					*
				Into #ESP
					From
						CFEsposizione_AllaData_Ex({DateTime.Now.ToSqlLiteral()}, 0)
					Where
						Cd_CF = @cdCF And
						(Id_DoTes Is Null Or Id_DoTes != {idDoTes2Exclude})

				-- Totali

				Select
					CF.Cd_CF,
					CF.Descrizione As RagioneSociale,
					CF.Fido,
					IsNull(OrdiniInevasi, 0)					As OrdiniInevasi,
					IsNull(BolleNonFatturate, 0)				AS BolleNonFatturate,
					IsNull(FattureDaScadere, 0)				As FattureDaScadere,
					IsNull(FattureDaScadereDaInsoluti, 0)	As FattureDaScadereDaInsoluti,
					IsNull(FattureDaScadereInsoluti, 0)		As FattureDaScadereInsoluti,
					IsNull(FattureNonPagate, 0)				As FattureNonPagate,
					IsNull(FattureNonPagateDaInsoluti, 0)	As FattureNonPagateDaInsoluti,
					IsNull(FattureNonPagateInsoluti, 0)		As FattureNonPagateInsoluti,
					IsNull(FattureInsoluteScadute, 0)		As FattureInsoluteScadute,
					IsNull(FattureInsoluteDaScadere, 0)		As FattureInsoluteDaScadere,
					IsNull(Esposizione, 0)						As Esposizione
				From
					(	Select
								Cd_CF,
								Sum(IsNull(OrdiniInevasi,     			0)) As OrdiniInevasi,
								Sum(IsNull(BolleNonFatturate, 			0)) As BolleNonFatturate,
								Sum(IsNull(FattureDaScadere,  			0)) As FattureDaScadere,
								Sum(IsNull(FattureDaScadereDaInsoluti, 0)) As FattureDaScadereDaInsoluti,
								Sum(IsNull(FattureDaScadereInsoluti, 	0)) As FattureDaScadereInsoluti,
								Sum(IsNull(FattureNonPagate,   			0)) As FattureNonPagate,
								Sum(IsNull(FattureNonPagateDaInsoluti, 0)) As FattureNonPagateDaInsoluti,
								Sum(IsNull(FattureNonPagateInsoluti, 	0)) As FattureNonPagateInsoluti,
								Sum(IsNull(FattureInsoluteScadute,  	0)) As FattureInsoluteScadute,
								Sum(IsNull(FattureInsoluteDaScadere,   0)) As FattureInsoluteDaScadere,
								Sum(IsNull(Esposizione,       			0)) As Esposizione
							From
								#ESP
							Group By
								Cd_CF
					) E
					Right Outer Join CF On CF.Cd_CF = E.Cd_CF
					Where
						CF.Cd_CF = @cdCF

				---- Insoluti e scadenze

				--Select
				--	'1 Insoluti scaduti   '						As Tipo,
				--	#ESP.Id_SC,
				--	SC.NumFattura,
				--	Cast(SC.DataFattura  As SmallDateTime)	As DataFattura,
				--	Cast(SC.DataScadenza As SmallDateTime)	As DataScadenza,
				--	SC.Cd_VL,
				--	#ESP.FattureNonPagateDaInsoluti			As Importo
				--From
				--	#ESP
				--	Inner Join SC On #ESP.Id_SC = SC.Id_SC
				--Where
				--	#ESP.FattureNonPagateDaInsoluti != 0

				--Union All

				--Select
				--	'2 Insoluti da scadere',
				--	#ESP.Id_SC,
				--	SC.NumFattura,
				--	SC.DataFattura,
				--	SC.DataScadenza,
				--	SC.Cd_VL,
				--	#ESP.FattureDaScadereDaInsoluti
				--From
				--	#ESP
				--	Inner Join SC On #ESP.Id_SC = SC.Id_SC
				--Where
				--	#ESP.FattureDaScadereDaInsoluti != 0

				--Union All

				--Select
				--	'3 Fatture scadute    ',
				--	#ESP.Id_SC,
				--	SC.NumFattura,
				--	SC.DataFattura,
				--	SC.DataScadenza,
				--	SC.Cd_VL,
				--	#ESP.FattureNonPagate
				--From
				--	#ESP
				--	Inner Join SC On #ESP.Id_SC = SC.Id_SC
				--Where
				--	#ESP.FattureNonPagate - #ESP.FattureNonPagateDaInsoluti != 0

				--Union All

				--Select
				--	'4 Fatture da scadere ',
				--	#ESP.Id_SC,
				--	SC.NumFattura,
				--	SC.DataFattura,
				--	SC.DataScadenza,
				--	SC.Cd_VL,
				--	#ESP.FattureDaScadere
				--From
				--	#ESP
				--	Inner Join SC On #ESP.Id_SC = SC.Id_SC
				--Where
				--	#ESP.FattureDaScadere - #ESP.FattureDaScadereDaInsoluti != 0

				--Order By 1, 5


				---- DDT e ordini

				--Select
				--	'1 DDT   '					As Tipo,
				--	#ESP.Id_DoTes,
				--	DoTes.Cd_Do,
				--	DoTes.NumeroDoc,
				--	DataDoc,
				--	DoTes.Cd_VL,
				--	#ESP.BolleNonFatturate	As Importo
				--From
				--	#ESP
				--	Inner Join DOTes On #ESP.Id_DoTes = DOTes.Id_DoTes
				--Where
				--	#ESP.BolleNonFatturate != 0

				--Union All

				--Select
				--	'2 Ordini',
				--	#ESP.Id_DoTes,
				--	DoTes.Cd_Do,
				--	DoTes.NumeroDoc,
				--	DataDoc,
				--	DoTes.Cd_VL,
				--	#ESP.OrdiniInevasi
				--From
				--	#ESP
				--	Inner Join DOTes On #ESP.Id_DoTes = DOTes.Id_DoTes
				--Where
				--	#ESP.OrdiniInevasi != 0

				--Order By 1, 3
				";

			// A null cdCF is sent as an empty string parameter.
			using (var rdr = DC.Current.SqlConnection.ExecReader(sql, new SqlParameter("@cdCF", cdCF ?? string.Empty)))
			{

			// When no CF row has this code, the action returns null instead of an Ok result.
			if (!rdr.Read())
				return null;

			// The ordinals follow the select order: 3 OrdiniInevasi, 4 BolleNonFatturate, 5
			// FattureDaScadere, 8 FattureNonPagate, 11 and 12 the two FattureInsolute columns. For
			// example, 100+50+0+0, plus bolle 30, with ordini skipped and nCurDoc 40, gives 220.
			decimal Esposizione = rdr.GetDecimal(5) + rdr.GetDecimal(8) + rdr.GetDecimal(11) + rdr.GetDecimal(12) + (lSkipChkBO ? 0 : rdr.GetDecimal(4)) + (lSkipChkOC ? 0 : rdr.GetDecimal(3)) + (nCurDoc > 0 ? nCurDoc : 0);
			// With Fido 500 and the 220 above, DispFido is 280. A negative value means the
			// exposure exceeds Fido.
			decimal DispFido = rdr.GetDecimal(2) - Esposizione;

			// EsposizioneCliente is the raw summed column 13, and Esposizione is the selective
			// total computed above, so the two can differ.
			return Ok(new
			{
				Cd_CF = rdr.GetString(0),
				RagioneSociale = rdr.GetString(1),
				Fido = rdr.GetDecimal(2),
				OrdiniInevasi = rdr.GetDecimal(3),
				BolleNonFatturate = rdr.GetDecimal(4),
				FattureDaScadere = rdr.GetDecimal(5),
				FattureDaScadereDaInsoluti = rdr.GetDecimal(6),
				FattureDaScadereInsoluti = rdr.GetDecimal(7),
				FattureNonPagate = rdr.GetDecimal(8),
				FattureNonPagateDaInsoluti = rdr.GetDecimal(9),
				FattureNonPagateInsoluti = rdr.GetDecimal(10),
				FattureInsoluteScadute = rdr.GetDecimal(11),
				FattureInsoluteDaScadere = rdr.GetDecimal(12),
				EsposizioneCliente = rdr.GetDecimal(13),
				Esposizione,
				DispFido
			});
			}
		}

		[SmartRwRoute]
		public IHttpActionResult HasCfDestRemote(string cdCf)
		{
			// An empty code returns false without a query.
			if (cdCf.IsEmpty())
				return Ok(false);
			// The result is true when at least one CFDest row carries the code.
			return Ok(DC.Current.CFDest.Any(e => e.Cd_CF == cdCf));
		}

		[SmartRwRoute]
		public IHttpActionResult HasCfSedeRemote(string cdCf)
		{
			if (cdCf.IsEmpty())
				return Ok(false);
			// The same test as the CFDest check, run against CFSede.
			return Ok(DC.Current.CFSede.Any(e => e.Cd_CF == cdCf));
		}
		[SmartRwRoute]
		public IHttpActionResult GetIvaDifferitaRemote(string cdCn)
		{
			// The result is the flag of the CN row with code cdCn when it has any matching DO row,
			// or the default value when there is none.
			return Ok(DC.Current.CN.Where(cn => cn.Cd_CN == cdCn).Join(DC.Current.DO, cn => cn.Cd_CN, tbldo => tbldo.Cd_CN, (cn, tbldo) => cn.FatturaElettronica).FirstOrDefault());
		}

		[SmartRwRoute]
		public IHttpActionResult GetBicCodeRemote(string abiCab)
		{
			// The result is the default value when no AbiCab row has this code.
			return Ok(DC.Current.AbiCab.Where(abicab => abicab.Cd_AbiCab == abiCab).Select(abicab => abicab.BicCode).FirstOrDefault());
		}
		[SmartRwRoute]
		public IHttpActionResult GetMksByARRemote(string[] arUsati)
		{
			// The action returns one entry per AR row whose code is in arUsati. Codes that are not
			// found are simply absent.
			return Ok(DC.Current.AR.Where(tblar => arUsati.Contains(tblar.Cd_AR)).Select(tblar => new { tblar.Cd_AR, tblar.PesoLordoMks }));
		}
		[SmartRwRoute]
		public IHttpActionResult GetPesoVolumeTotaleRemote(List<MyData> listOfCodesAndQta)
		{
			// The query first keeps only the AR rows whose codes appear in the list. It then loads
			// them into memory and pairs each article with every list entry. Pairs are kept when
			// the trimmed codes match by EqualsIcIc, so a code listed twice counts twice. For
			// example, PesoLordoMks 2 with entries of Qta 3 and Qta 1 gives 6 and 2.
			var pesiEvolumi = DC.Current.AR.Where(a => listOfCodesAndQta.Select(d => d.Cd_AR).Contains(a.Cd_AR))
					.Select(a => new { a1 = a.Cd_AR.Trim(), a2 = a.PesoLordoMks, a3 = a.PesoNettoMks, a4 = a.VolumeMks })
					.ToList().SelectMany(a => listOfCodesAndQta, (a, b) => new { a, b })
					.Where(a => a.a.a1.EqualsIcIc(a.b.Cd_AR.Trim()))
					.Select(a => new { Cd_AR = a.a.a1, PesoLordoTotMks = a.a.a2 * a.b.Qta, PesoNettoTotMks = a.a.a3 * a.b.Qta, VolumeTotMks = a.a.a4 * a.b.Qta }).ToList();

			// The sums run over every matched pair. With no matches, each total is zero.
			return Ok(new { PesoLordoTot = pesiEvolumi.Sum(s => s.PesoLordoTotMks), PesoNettoTot = pesiEvolumi.Sum(s => s.PesoNettoTotMks), VolumeTot = pesiEvolumi.Sum(s => s.VolumeTotMks) });
		}
		[SmartRwRoute]
		public IHttpActionResult GetSetDorigPackListRemote(int idDoRig)
		{
			// The result is the PackListRef values for this row id, or an empty list when there
			// are none.
			return Ok(DC.Current.DORigPackList.Where(pl => pl.Id_DORig == idDoRig).Select(pl => pl.PackListRef).ToList());
		}
	}
}
