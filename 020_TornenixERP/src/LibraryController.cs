/*
 * Exposes a set of Web API actions under the Library route prefix, each working on its own with no
 * shared state between calls. GetTutorials gathers tutorial entries from JSON files on disk.
 * ControlloFidoAhtsRemote, DocumentoEvaso and ListDocumentiEvasi run SQL through DC and return
 * computed totals or linked documents. The mail actions read the SMTP settings stored under the
 * 'EmailConfig' tag or hand sending to DranotraMailer. GetVE and GetErrorMessage pass their
 * arguments straight to PAL. EmailFinder looks up a single contact's address.
 */
using Tornenix.ERP.DBM;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Reporting;
using Tornenix.Web.WebApi;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace Tornenix.ERP
{
    [RoutePrefix("Library")]
    public partial class LibraryController : ApiControllerBase
    {
        /// <summary>
        /// Merges every Tutorial list into one response. Each Tutorial.json under
        /// Elements/Factory/Screens, at any depth, adds its entries in enumeration order. Unknown
        /// JSON members are ignored. If the folder does not exist, the result is an empty list.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult GetTutorials()
        {

            List<TutorialItem> rlst = new List<TutorialItem>();

            string savePath = HttpContext.Current.Server.MapPath("~/Elements/Factory/Screens");

            if (Directory.Exists(savePath))
            {
                foreach (var file in Directory.EnumerateFiles(savePath, "Tutorial.json", SearchOption.AllDirectories))
                {
                    ITutorialItem itt = JsonConvert.DeserializeObject<ITutorialItem>(File.ReadAllText(file), new JsonSerializerSettings() { MissingMemberHandling = MissingMemberHandling.Ignore });
                    rlst.AddRange(itt.Tutorial);
                }
            }

            return Ok(rlst);
        }

        /// <summary>
        /// Computes a customer's exposure against its Fido and returns every total plus the
        /// remaining margin. An empty cdCF, or a code with no CF row, returns an empty Ok.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult ControlloFidoAhtsRemote(string cdCF, bool lSkipChkBO, bool lSkipChkOC, decimal nCurDoc, int idDoTes2Exclude)
        {
            if (cdCF.IsNullOrEmpty())
                return Ok();

            // {0} becomes the current date as a SQL literal, and {1} becomes idDoTes2Exclude. Rows
            // whose Id_DoTes is null are kept, so only the excluded document's rows drop out.
            string sql = @"
				If Object_Id('TempDB..#ESP') Is Not Null Drop Table #ESP

				-- Estrazione del dettaglio del cliente

				Select
					*
				Into #ESP
					From
						CFEsposizione_AllaData_Ex({0}, 0)
					Where
						Cd_CF = @Cd_CF And
						(Id_DoTes Is Null Or Id_DoTes != {1})

				-- Totali

				Select
					CF.Cd_CF,
					CF.Descrizione As RagioneSociale,
					CF.Fido,
					IsNull(OrdiniInevasi, 0)					As OrdiniInevasi,
					IsNull(BolleNonFatturate, 0)				AS BolleNonFatturate,
					IsNull(FattureDaScadere, 0)					As FattureDaScadere,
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
						CF.Cd_CF = @Cd_CF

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
				".Merge(DateTime.Now.ToSqlLiteral(), idDoTes2Exclude);

            // Only the totals SELECT is live in the batch. Its Right Outer Join on CF gives a
            // customer with no #ESP rows one row of zeros through IsNull.
            var rdr = DC.Current.SqlConnection.ExecReader(sql, new SqlParameter("@Cd_CF", cdCF));

            // No row means the code does not exist in CF.
            if (!rdr.Read())
                return Ok();

            // Columns by index: 5 FattureDaScadere, 8 FattureNonPagate, 11 FattureInsoluteScadute,
            // 12 FattureInsoluteDaScadere, 4 BolleNonFatturate, 3 OrdiniInevasi. Example:
            // 2000+1000+500+0, plus 300 bolle with lSkipChkBO false, plus 0 because lSkipChkOC is
            // true, plus nCurDoc 400, gives 4200. A negative nCurDoc counts as 0.
            var esc = rdr.GetDecimal(5) + rdr.GetDecimal(8) + rdr.GetDecimal(11) + rdr.GetDecimal(12) + (!lSkipChkBO ? rdr.GetDecimal(4) : 0) + (!lSkipChkOC ? rdr.GetDecimal(3) : 0) + (nCurDoc > 0 ? nCurDoc : 0);
            // Index 2 is Fido. With Fido 10000 and the 4200 above, poss is 5800. A negative value
            // means the exposure exceeds Fido.
            var poss = rdr.GetDecimal(2) - esc;

            // Esposizione here carries the computed esc. The SQL Esposizione column (index 13)
            // goes out as FattureInSorso.
            return Ok
            (
                new
                {
                    CF = rdr.GetString(0),
                    RagioneSociale = rdr.GetString(1),
                    Fido = rdr.GetDecimal(2),
                    OrdiniInevasa = rdr.GetDecimal(3),
                    BollenonFatturate = rdr.GetDecimal(4),
                    FattureDaScadere = rdr.GetDecimal(5),
                    FattureDaScadereDaInsoluti = rdr.GetDecimal(6),
                    FattureDasacdereInsoluti = rdr.GetDecimal(7),
                    FattureNonpagate = rdr.GetDecimal(8),
                    FattureScadereDaInsoluti = rdr.GetDecimal(9),
                    FattureNonpagateInsoluti = rdr.GetDecimal(10),
                    FatureInsoluteSscadute = rdr.GetDecimal(11),
                    FattureInsolutedascadere = rdr.GetDecimal(12),
                    FattureInSorso = rdr.GetDecimal(13),
                    Esposizione = esc,
                    Possibilità = poss
                }
            );
        }


        /// <summary>
        /// Returns the document that lines of Id_DOTes evade, found through DORig.Id_DORIG_Evade.
        /// The WHERE on D2.Id_DOTes drops lines that evade nothing, and top 1 caps the list at one
        /// element.
        /// </summary>
        [SmartRwRoute]

        public IHttpActionResult DocumentoEvaso(int Id_DOTes)
        {
            var estrazione = DC.Current.ExecuteQuery<DocumentoEvasoStruct>($@"
					Select top 1
						 Id_DOTes      = isnull(D2.Id_DOTes, 0)
						,Cd_DO         = isnull(D2.Cd_DO, '')
						,PrezzoTotaleE = isnull(D2.PrezzoTotaleE, 0)
						,NumeroDoc		= isnull(D2.NumeroDoc, '')
						,DataDoc			= isnull(D2.DataDoc, '')
						/*CIP*/
					From DORig
						Left Join DORIG 			D2 On D2.Id_DORig = DORig.Id_DORIG_Evade
						Left Join CGConto  			On DORig.Cd_CGConto = CGConto.Cd_CGConto
						Left Join Aliquota			On DORig.Cd_Aliquota_r = Aliquota.Cd_Aliquota
						Left Join ReverseCharge	RC On DORIG.Cd_ReverseCharge = RC.Cd_ReverseCharge
						/*TIP*/
					 WHERE (D2.Id_DOTes is not null and DORig.Id_DOTes = {Id_DOTes})  
				").ToList();
            return Ok(estrazione);
        }

        [SmartRwRoute]

        public IHttpActionResult ListDocumentiEvasi(int Id_DOTes)
        {
            // Collects only the line ids of the current document. These ids feed the IN list used
            // to find documents that evade them.
            var estrazione = DC.Current.ExecuteQuery<AttivitaFromDocument>($@"
					Select 
						Id_DOTes, Id_DORig, Cd_DO, Riga, Cd_AR, Descrizione, Cd_ArMisura, Qta, QtaEvasa, QtaEvadibile, Cd_VL, PrezzoUnitarioV, ScontoRiga, PrezzoTotaleV, Cd_Aliquota, TipoRigaRif
					From 
						DoRig R1
					Where
						 Id_DOTes =  {Id_DOTes.ToSqlLiteral()} -- Caricamento delle righe del doc corrente
					Order By
						Riga
				").ToList().Select(a => a.Id_DORig).ToList();

            // Adds 0 so the IN list built from estrazione is never empty.
            if (estrazione.Count() == 0)
            {
                estrazione.Add(0);
            }


            // Finds documents with lines whose Id_DORig_Evade points at the current document's
            // lines, one row per document with PrezzoTotaleV summed. Only document types returned
            // by orsDo for the current operator are included.
            var evasi = DC.Current.ExecuteQuery<AttivitaFromDocumentRet>($@"	
					Select 
						Id_DOTes, R1.Cd_DO , PrezzoTotaleV =  Sum(PrezzoTotaleV) ,NumeroDoc ,DataDoc
					From 
						DoRig R1
						join orsDo({GS.User.IdOperatore}) ors on R1.Cd_DO = ors.Cd_Do
					Where
						 Id_DORig In (Select Id_DORig From DoRig R2 Where R2.Id_DORig_Evade in({ estrazione.ToSqlLiteral()}))
					Group By
						Id_DOTes, 
						R1.Cd_DO, 
						NumeroDoc, 
						DataDoc
				
				").ToList();
            // The opposite direction: the single document that the current one evades, limited to
            // types allowed by orsDo for the operator.
            var evadibile = DC.Current.ExecuteQuery<AttivitaFromDocumentRet>($@"
					Select top 1
						 Id_DOTes      = isnull(D2.Id_DOTes, 0)
						,Cd_DO         = isnull(D2.Cd_DO, '')
						,PrezzoTotaleV = isnull(D2.PrezzoTotaleV, 0)
						,NumeroDoc		= isnull(D2.NumeroDoc, '')
						,DataDoc			= isnull(D2.DataDoc, '')
						/*CIP*/
					From DORig
						Left Join DORIG 			D2 On D2.Id_DORig = DORig.Id_DORIG_Evade
						Left Join CGConto  			On DORig.Cd_CGConto = CGConto.Cd_CGConto
						Left Join Aliquota			On DORig.Cd_Aliquota_r = Aliquota.Cd_Aliquota
						Left Join ReverseCharge	RC On DORIG.Cd_ReverseCharge = RC.Cd_ReverseCharge
						/*TIP*/
					 WHERE 
					 D2.Cd_DO is not null and D2.Cd_DO in (select Cd_Do from orsDo({GS.User.IdOperatore})) and
					 (D2.Id_DOTes is not null and DORig.Id_DOTes = {Id_DOTes})  
				").ToList();

            // Picks whichever list is non-empty. When both have rows, evadibile comes first, then
            // evasi. When both are empty, the empty concatenation is returned.
            var union = evadibile.Count() > 0 && evasi.Count() == 0
                        ? evadibile
                        : evasi.Count() > 0 && evadibile.Count() == 0 ? evasi : evadibile.Concat(evasi);
            // The display list holds at most three documents, while estr lists the Id_DOTes of all
            // of them.
            var lst = union.Count() > 3 ? union.Take(3) : union;
            var idDOTesCollegati = union.Select(a => a.Id_DOTes).ToList();
            return Ok(new { Lst = lst, estr = idDOTesCollegati });
        }

        /// <summary>
        /// Passes entity, columns, primary keys and the optional extra filter straight to PAL and
        /// returns its result unchanged.
        /// </summary>
        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult GetVE(string entityName, string entityDomain, string[] veColumns, object[] pks, string extraWhere = null)
        {
            return Ok(PAL.GetVE(entityName, entityDomain, veColumns, pks, extraWhere));
        }

        /// <summary>
        /// Resolves the message through the current PAL user for the given domain and id.
        /// </summary>
        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult GetErrorMessage(string domainName, string errorId)
        {
            return Ok(PAL.GetUser().GetErrorMessage(domainName, errorId));
        }

        /// <summary>
        /// Opens a DC with CreateRo, sends through DranotraMailer with the recipients, subject,
        /// body, password and optional attachments, and disposes the DC afterwards. Any exception
        /// from the send propagates out of the action.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult SendMail(string configDatas, List<string> recipient, List<string> ccRecipient, List<string> ccnRecipient, string subject, string body, string password, List<DranotraMailer.AttchmentParams> attachmentList = null)
        {

            using (var dc = DC.CreateRo(false))
            {
                DranotraMailer.DranotraMailer_Send(dc, recipient, ccRecipient, ccnRecipient, subject, body, password, attachmentList);
            }
            return Ok();
        }


        /// <summary>
        /// Returns the From and Tobcc values from the stored email configuration. Without an
        /// 'EmailConfig' row, the returned SmtpConfigParams keeps its default values.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult ToOrCcn()
        {
            SmtpConfigParams args = new SmtpConfigParams();

            using (DC dc = DC.CreateRo(false))
            {
                // Only the first matching row's DataXML is parsed.
                var d = dc.ExecuteQuery<string>(@"Select DataXML From dbo.ConfigData Where DataTAG = 'EmailConfig'").FirstOrDefault();
                if (d != null)
                {
                    var ss = DranotraMailer.SmtpConfig.CreateFrom(d);

                    args.From = ss.From;
                    args.Tobcc = ss.Tobcc;
                }
            }

            return Ok(args);
        }

        /// <summary>
        /// Returns true only when an 'EmailConfig' row exists and its parsed Server is non-empty.
        /// Otherwise it returns false.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult isSmtp()
        {
            SmtpConfigParams args = new SmtpConfigParams();
            bool config = false;

            using (DC dc = DC.CreateRo(false))
            {
                var d = dc.ExecuteQuery<string>(@"Select DataXML From dbo.ConfigData Where DataTAG = 'EmailConfig'").FirstOrDefault();
                if (d != null)
                {
                    var ss = DranotraMailer.SmtpConfig.CreateFrom(d);
                    if(!string.IsNullOrEmpty(ss.Server)) config = true;
                }
            }
            return Ok(config);
        }

        /// <summary>
        /// Returns an object whose only member is Email, or null when no contact matches both Cd_CF
        /// and Id_CFContatto.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult EmailFinder(string Cd_CF, int Id_CFContatto)
        {
            var email = DC.Current.CFContatto.Where(x => x.Cd_CF == Cd_CF && x.Id_CFContatto == Id_CFContatto).Select(x => new { x.Email }).FirstOrDefault();
            return Ok(email);
        }

    }

}
