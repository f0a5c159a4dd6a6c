/*
 * Serves lookups behind document-header editing, each reading through the DC.Current data context
 * and returning its result with Ok. Some actions find or create the PDF attached to a DOTES row in
 * the DMS, read the contact or sub-order fields of a GP instance activity, and list the VAT
 * exemption declarations for a customer or supplier. The DMS action builds classification values
 * for a document by layering level 0, 1 and 2 map rules and evaluating their stored SQL
 * expressions against that row. The rest read item data: the default unit of measure, notes, and
 * article fields found through an alias.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Http;

using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using Tornenix.ERP.DBM;
using System.Data.Sql;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Dynamic;
using Newtonsoft.Json;
using Tornenix.Data;
using System.Linq.Dynamic;
using System.IO.Compression;
using System.Web;
using System.Net.Http.Headers;
using System.Xml.Linq;


namespace Tornenix.ERP.SCR.CrudDOTes
{
	public partial class CrudDOTesController : ApiControllerBase
	{

		#region  NoXml

		[SmartRwRoute]
		public IHttpActionResult VisualizzaPDFDocumento(int idDotes)
		{
			// Looks for DMS documents tagged PDF on this DOTES row; the query sets no order, so
			// with several matches the id returned is whichever the database yields first, and 0
			// means none.
			List<int> docs = DC.Current.ExecuteQuery<int>(@"Select Id_DmsDocument From dbo.DmsDocument Where EntityTable = 'DOTES' and EntityId = " + idDotes.ToString() + @" And Tag = 'PDF'").ToList();
			return Ok(docs != null && docs.Count > 0 ? docs[0] : 0);
		}

		[SmartRwRoute]
		public IHttpActionResult ContattoFromGpistanza(int Id_GPIstanza, int Id_GPIstanzaAttivita)
		{
			int idCFContatto = 0;
			// Two reads: the contact id comes from the activity, then the contact itself. When no
			// activity matches, idCFContatto stays 0 and the second query looks for a contact with
			// id 0, so the response is null unless such a row exists.
			var res = DC.Current.GPIstanzaAttivita
				.Where(e => e.Id_GPIstanza == Id_GPIstanza && e.Id_GPIstanzaAttivita == Id_GPIstanzaAttivita)
				.Select(Gp => new { Id_CFContatto = Gp.Id_CFContatto })
				.FirstOrDefault();

			if (res.IsNull())
            {
				idCFContatto = 0;
            }
            else
            {
				idCFContatto = res.Id_CFContatto;
            }



			var res1 = DC.Current.CFContatto
				.Where(e => e.Id_CFContatto == idCFContatto)
				.Select(contatto => new { Id_CFContatto = contatto.Id_CFContatto, Descrizione = contatto.Descrizione, Nome = contatto.Nome })
				.FirstOrDefault();

			return Ok(res1);
		}

		[SmartRwRoute]
		public IHttpActionResult Cd_DoSottoCommessaFromGpistanza(int Id_GPIstanza, int Id_GPIstanzaAttivita)
		{
			// Returns null when no activity matches both ids.
			var res = DC.Current.GPIstanzaAttivita
				.Where(e => e.Id_GPIstanza == Id_GPIstanza && e.Id_GPIstanzaAttivita == Id_GPIstanzaAttivita)
				.Select(Gp => new { Cd_DOSottoCommessa = Gp.Cd_DOSottoCommessa, Cd_CFDest = Gp.Cd_CFDest })
				.FirstOrDefault();

			return Ok(res);
		}


		[SmartRwRoute]
		public IHttpActionResult CreaPDFDocumento(int idDotes)
		{
			// Creation is delegated to AspDOCreatePdfOnDms and nothing is returned; the resulting
			// document id can then be read with VisualizzaPDFDocumento.
			DC.Current.AspDOCreatePdfOnDms(idDotes);
			return Ok();
		}
		
		#endregion



		#region Funzionalità speciali (Campi -->Dichiarazioni di esenzione IVA ASO e OMAGGIO)

		[SmartRwRoute]
		public IHttpActionResult GetDiInfos(string CliFor, DateTime DataDoc)
		{
			// Rows start unselected. Because 3 < 0 is false, both Case expressions always yield
			// S.Disponibile, for the status and for the ordering. Utilizzo_R and Utilizzo_D are
			// always zero, while Utilizzo_T carries the full used amount. The Between on the same
			// year keeps only declarations whose Anno equals the document's year.
			var query = DC.Current.ExecuteQuery<DiReturnElemnts>(@"
				Select
					  Selected				= Convert(Bit, 0)
					, Status					= Dbo.afn_DO_Intento_Status(" + DataDoc.ToSqlLiteral() + @", Null, S.Anno, (Case When 3 < 0 Then (S.Iniziale + S.Utilizzato) Else S.Disponibile End), S.DataOperazione, S.DataRevoca)
					, Id_CFEsenzione		= S.Id_CFEsenzione
					, Cd_CF					= S.Cd_CF
					, DataOperazione		= S.DataOperazione
					, TipoDichiarazione	= S.TipoDichiarazione
					, Dichiarato			= S.Dichiarato
					, Iniziale				= S.Iniziale
					, Utilizzo_T			= S.Utilizzato
					, Utilizzo_R			= S.Utilizzato * 0
					, Utilizzo_D			= S.Utilizzato * 0
					, Disponibile			= S.Disponibile
					, Cd_Aliquota			= S.Cd_Aliquota
					, DataRevoca			= S.DataRevoca
					, Numero_F				= S.Numero
					, Anno_F					= S.Anno
					, Numero_C				= C.Numero_C
					, Anno_C					= C.Anno_C
					, Protocollo			= C.Protocollo
				From DO_Intento_Saldo(" + CliFor.ToSqlLiteral()+ @", Null, Null, Null) S
				Join CFEsenzione C On S.Id_CFEsenzione = C.Id_CFEsenzione
				Where S.Anno Between Year(" + DataDoc.ToSqlLiteral() + @") And Year(" + DataDoc.ToSqlLiteral() + @")
				Order By S.DataOperazione, (Case When 3 < 0 Then (S.Iniziale + S.Utilizzato) Else S.Disponibile End)
		
					").ToList();
			return Ok(query);
		}
		#endregion

		#region Gestione Dms

		[SmartRwRoute]
		public IHttpActionResult GetDmsMapRuleFromDOTes(string CliFor, int IdDOTes, string Cd_Do)
		{
			string tipoDocumento = "";
			if (!Cd_Do.IsNullOrEmpty())
			{
				tipoDocumento = DC.Current.DO.Where(e => e.Cd_DO == Cd_Do).Select(o => o.TipoDocumento).FirstOrDefault();
			}

			// The level 1 rule's Type is the customer/supplier flag plus the document type. When
			// Cd_Do is empty or unknown, tipoDocumento stays empty (or null, which concatenates as empty)
			// and only CliFor is matched.
			CliFor = CliFor + tipoDocumento;
			// Level 0 is the base rule for DOTES; level 1 matches the combined flag, level 2 the
			// document code. Coalesce takes each field from the most specific rule that has it, so
			// if R2 lacks DmsClass3 but R1 has it, R1's expression is used; otherwise defaults 0,
			// '' or '00' apply. EntityTable comes only from R0. With no level 0 row no variable is
			// assigned and one row of nulls is returned, DmsClass3 becoming ''. DmsClass3 and
			// EntityDescription hold SQL expressions run by sp_executesql against the given DOTES
			// row, and the DmsClass3 output parameter is varchar(20).
			var retr = DC.Current.ExecuteQuery<DmsMapRules2>(@"
				Declare @Cd_DmsType 	Char(2)
				Declare @DmsClass3 	Varchar(Max)
				Declare @Id_DmsClass1 	int
				Declare @Id_DmsClass2 	int
				Declare @EntityDes 	Varchar(Max)
				Declare @EntityTable 	NVarchar(128)
				Declare @exprDmsClass3 Varchar(Max)
				Declare @exprEntityDes Varchar(Max)
				Declare @stmt nvarchar(max)

				Select 
					@Id_DmsClass1  = Coalesce(R2.Id_DmsClass1			, R1.Id_DmsClass1			, R0.Id_DmsClass1			, 0 ),
					@Id_DmsClass2  = Coalesce(R2.Id_DmsClass2			, R1.Id_DmsClass2			, R0.Id_DmsClass2			, 0 ),
					@exprDmsClass3 = Coalesce(R2.DmsClass3   			, R1.DmsClass3   			, R0.DmsClass3   			, ''),
					@Cd_DmsType	  	= Coalesce(R2.Cd_DmsType  			, R1.Cd_DmsType  			, R0.Cd_DmsType			, '00'),
					@exprEntityDes	= Coalesce(R2.EntityDescription	, R1.EntityDescription  , R0.EntityDescription	, ''), 
					@EntityTable = R0.EntityTable
				From		 DmsMapRules	 R0
					Left Join DmsMapRules R1 On R1.Level = 1 And R1.EntityTable = 'DOTES' And IsNull(R1.Type, '') = " + CliFor.ToSqlLiteral() + @"
					Left Join DmsMapRules R2 On R2.Level = 2 And R2.EntityTable = 'DOTES' And IsNull(R2.Type, '') = " + Cd_Do.ToSqlLiteral() + @"
				Where
					R0.EntityTable = 'DOTES' And R0.Level = 0

				-----------------------------------------------------------
				-- Valuto le espressioni per DmsClass3 e EntityDescription

				If IsNull(@exprDmsClass3, '') <> '' Begin
					Set @stmt = N'Select @DmsClass3 = ' + @exprDmsClass3 + ' From DOTES Where Id_DOTes = " + IdDOTes.ToSqlLiteral() + @"' 
					Execute sp_executesql @stmt, N'@DmsClass3 varchar(20) Output', @DmsClass3 Output
				End

				If IsNull(@exprEntityDes, '') <> '' Begin
					Set @stmt = N'Select @EntityDes = ' + @exprEntityDes + ' From DOTES Where Id_DOTes = " + IdDOTes.ToSqlLiteral() + @"' 
					Execute sp_executesql @stmt, N'@EntityDes varchar(max) Output', @EntityDes Output
				End

				-----------------------------------------------------------
				-- Ritorno i valori trovati
				Select
					EntityTable			  = @EntityTable,
					Id_DmsClass1 		  = @Id_DmsClass1,
					Id_DmsClass2 		  = @Id_DmsClass2,
					DmsClass3 				= IsNull(@DmsClass3, ''),
					Cd_DmsType			  = @Cd_DmsType,
					EntityDescription   = @EntityDes
		
					").ToList();
			
			return Ok(retr);
		}

		#endregion

		[SmartRwRoute]
		public IHttpActionResult GetCdARMisuraDefaultRemote()
		{
			// Takes the first unit flagged as default, wrapped in an object with Cd_ARMisura, or
			// null when none is flagged.
			var CdArMisura = DC.Current.ARMisura.Where(armisura => armisura.DefaultARMisura == true)
				.Select(armisura => new { Cd_ARMisura = armisura.Cd_ARMisura })
				.FirstOrDefault();

			return Ok(CdArMisura);
		}


		[SmartRwRoute]
		public IHttpActionResult notesFromDO(string Cd_DO)
		{
			// Starts empty, so an unknown Cd_DO or a null RiportaNoteAR yields an empty list
			// rather than null.
			IEnumerable<XMLSchemaFiltered> xmlRes = Enumerable.Empty<XMLSchemaFiltered>();

			XMLSchema note = DC.Current.DO.Where(x => x.Cd_DO == Cd_DO)
				.Select(s => new XMLSchema { schemaDOXML = s.RiportaNoteAR }).FirstOrDefault();

			if (note != null && note.schemaDOXML != null)
			{
				// Each "row" element becomes an item whose test value is its integer nota
				// attribute, -1 when the attribute is missing; the projection runs only when the
				// response is serialized.
				xmlRes = note.schemaDOXML.Elements("row").Select(sd =>
				{
					return new XMLSchemaFiltered
					{
						test = sd.AttributeValueOrDefault<int>("nota", -1),
					};
				}
				);
			}
	
			return Ok(xmlRes);
		}


		[SmartRwRoute]
		// ritorno Note_AR, NoteXML
		public IHttpActionResult SeekNFindNoteInAR(string Cd_AR)
		{
			// An empty noteFromAr is returned instead of null when no article has this code.
			noteFromAr targetNote = new noteFromAr();
			noteFromAr arNote = DC.Current.AR
				.Where(x => x.Cd_AR == Cd_AR)
				.Select(x => new noteFromAr { Note_AR = x.Note_AR, NoteXML = x.NoteXML })
				.FirstOrDefault();
			if (arNote != null)
			{
				targetNote = arNote;
			}

			return Ok(targetNote);
		}

		[SmartRwRoute]
		public IHttpActionResult SeekNFindCd_ARInArAlias(string searchParam)
		{
			//	ritorno Descrizione, Cd_AR, Cd_ARMisura, Cd_Aliquota_A se nella tabella alias trovo searchParam
			IQueryable<aliasItems> arAliasItem = Queryable.AsQueryable(Enumerable.Empty<aliasItems>());
			// Only searchParam is trimmed, not the stored Alias, and only the first matching alias
			// is used.
			ARAlias arAlias = DC.Current.ARAlias.Where(s => s.Alias == searchParam.Trim()).FirstOrDefault();
			if (arAlias != null)
			{
				// The query is deferred until serialization; with no alias the response is an
				// empty list.
				arAliasItem = DC.Current.AR.Where(r => r.Cd_AR == arAlias.Cd_AR)
					.Select(z => new aliasItems { Descrizione = z.Descrizione, Cd_AR = z.Cd_AR, Cd_ARMisura = z.Cd_ARMisura, Cd_Aliquota_A = z.Cd_Aliquota_A });
			}
			return Ok(arAliasItem);

		}

	}
}
