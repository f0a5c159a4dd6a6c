/*
 * Serves document headers over Web API: small lookup endpoints that each run one query and return
 * its result, an endpoint that inserts an attached binary document, an endpoint that pushes
 * process activities and emails their assignees, a note-list builder, and load, save and delete
 * endpoints for the header model. Load, Save and both Delete actions route through the private
 * save helper. That helper checks each header's ChangeTracker action against the actions the HTTP
 * verb allows, calls Model.Save, and optionally reloads. The endpoints in the generated region
 * load, load-as-new and save the Model. They return it with its validation entities, and ModelSave
 * reuses ModelLoad to reload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Transactions;
using System.Web.Http;
using System.Xml.Linq;
using Tornenix.CDM;
using Tornenix.Configuration;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web;
using Tornenix.Web.WebApi;
using static Tornenix.ERP.CDM.DOTes.ModelDOTesController;


namespace Tornenix.ERP.CDM.DOTes
{
	/// <summary>
	/// The prefix combines with each Route attribute, so Load answers at Model/DOTes/{id_DOTes} and
	/// Save and the body-based Delete answer at Model/DOTes itself.
	/// </summary>
	[RoutePrefix("Model/DOTes")]
	public class ModelDOTesController : ModelControllerBase
	{

        /// <summary>
        /// Request payload for CreateDmsDocument; Id_DmsDocument is used only for the existence
        /// check, and MasterEntityId and MasterEntityTable are not among the inserted columns.
        /// </summary>
        public class DmsDocument
        {
            public int Id_DmsDocument;
            public byte[] Content;
            public string FileName;
            public long FileSize;
            public int EntityId;
            public string MasterEntityId;
            public string EntityTable;
            public string MasterEntityTable;
            public string EntityDescription;
            public int Id_DmsClass1;
            public int Id_DmsClass2;
            public string DmsClass3;
            public string Cd_DmsType;
            public string Tipo;
            public bool LinkedToFS;
            public bool Ciphered;
            public string Descrizione;
            public string ComputerName;
            public DateTime DocumentDate;
            public string Tag;
            /// <summary>
            /// Sent to the database as a TinyInt parameter.
            /// </summary>
            public byte ARK_State;
        }


        /// <summary>
        /// Returns Ok("") both when a row with the same Id_DmsDocument already exists and after a
        /// successful insert, so the response does not tell the two cases apart; any exception
        /// becomes a BadRequest carrying its message.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult CreateDmsDocument(DmsDocument dmsDocument)
        {
            try
            {
                using (var dc = DC.CreateRw(true))
                {

                    // Skips the insert entirely when the id is already present, so repeating the
                    // call with the same id inserts nothing more.
                    if (dc.DmsDocument.Any(e => e.Id_DmsDocument == dmsDocument.Id_DmsDocument))
                        return Ok("");

                    var builder = new SqlConnectionStringBuilder(ConfigBase.ConnectionString());

                        // The using block disposes dc.SqlConnection at its end, before the
                        // enclosing using disposes dc itself.
                        using (SqlConnection cn = dc.SqlConnection)
                        {

                            // Id_DmsDocument is not in the column list, and FilePath always
                            // receives an empty string.
                            string InsertCommand = @"INSERT INTO DmsDocument (Content,FileName,FileSize,EntityId,EntityTable,EntityDescription,Id_DmsClass1,Id_DmsClass2,DmsClass3,Cd_DmsType,Tipo,LinkedToFS,Ciphered,Descrizione,ComputerName,DocumentDate,Tag,ARK_State, FilePath) 
								 VALUES (@Content,@FileName,@FileSize,@EntityId,@EntityTable,@EntityDescription,@Id_DmsClass1,@Id_DmsClass2,@DmsClass3,@Cd_DmsType,@Tipo,@LinkedToFS,@Ciphered,@Descrizione,@ComputerName,@DocumentDate,@Tag,@ARK_State, @FilePath) 
								";

                            cn.OpenIfClosed();
                            using (SqlCommand command = new SqlCommand(InsertCommand, cn))
                            {
                                // Nullable strings below use ?? DBNull.Value because ADO.NET
                                // treats a null parameter Value as not supplied; EntityDescription
                                // instead falls back to an empty string.
                                command.Parameters.Add(new SqlParameter("@Content", SqlDbType.VarBinary)).Value = dmsDocument.Content;
                                command.Parameters.Add(new SqlParameter("@FileName", SqlDbType.VarChar)).Value = (object)dmsDocument.FileName ?? DBNull.Value;
                                command.Parameters.Add(new SqlParameter("@FileSize", SqlDbType.BigInt)).Value = dmsDocument.FileSize;
                                command.Parameters.Add(new SqlParameter("@EntityId", SqlDbType.Variant)).Value = dmsDocument.EntityId;
                                command.Parameters.Add(new SqlParameter("@EntityTable", SqlDbType.NVarChar)).Value = (object)dmsDocument.EntityTable ?? DBNull.Value;
                                command.Parameters.Add(new SqlParameter("@EntityDescription", SqlDbType.VarChar)).Value = dmsDocument.EntityDescription ?? "";
                                command.Parameters.Add(new SqlParameter("@Id_DmsClass1", SqlDbType.Int)).Value = dmsDocument.Id_DmsClass1;
                                command.Parameters.Add(new SqlParameter("@Id_DmsClass2", SqlDbType.Int)).Value = dmsDocument.Id_DmsClass2;
                                command.Parameters.Add(new SqlParameter("@DmsClass3", SqlDbType.VarChar)).Value = (object)dmsDocument.DmsClass3 ?? DBNull.Value;
                                command.Parameters.Add(new SqlParameter("@Cd_DmsType", SqlDbType.Char)).Value = (object)dmsDocument.Cd_DmsType ?? DBNull.Value;
                                command.Parameters.Add(new SqlParameter("@Tipo", SqlDbType.Char)).Value = (object)dmsDocument.Tipo ?? DBNull.Value;
                                // The bool is sent with an Int parameter type, so ADO.NET converts
                                // true and false to 1 and 0.
                                command.Parameters.Add(new SqlParameter("@LinkedToFS", SqlDbType.Int)).Value = dmsDocument.LinkedToFS;
                                command.Parameters.Add(new SqlParameter("@Ciphered", SqlDbType.Bit)).Value = dmsDocument.Ciphered;
                                command.Parameters.Add(new SqlParameter("@Descrizione", SqlDbType.VarChar)).Value = (object)dmsDocument.Descrizione ?? DBNull.Value;
                                command.Parameters.Add(new SqlParameter("@ComputerName", SqlDbType.VarChar)).Value = (object)dmsDocument.ComputerName ?? DBNull.Value;
                                // SmallDateTime only holds dates from 1900 to 2079 at minute
                                // precision, so an unset DocumentDate (DateTime.MinValue) makes
                                // the insert fail and the catch returns BadRequest.
                                command.Parameters.Add(new SqlParameter("@DocumentDate", SqlDbType.SmallDateTime)).Value = dmsDocument.DocumentDate;
                                command.Parameters.Add(new SqlParameter("@Tag", SqlDbType.Char)).Value = (object)dmsDocument.Tag ?? DBNull.Value;
                                command.Parameters.Add(new SqlParameter("@ARK_State", SqlDbType.TinyInt)).Value = dmsDocument.ARK_State;
                                command.Parameters.Add(new SqlParameter("@FilePath", SqlDbType.VarChar)).Value ="";
                                command.ExecuteNonQuery();
                            }
                        }
                    }
                
            
            }
            catch (Exception ex)
            {
                // Falls back to a generic message when the exception message is blank.
                return BadRequest(
                           !String.IsNullOrWhiteSpace(ex.Message) ?
                               "Errore durante il caricamento del file: " + ex.Message :
                               "Errore generico durante il caricamento del file."
                       );
            }

            return Ok("");
        }






        /// <summary>
        /// Joins CN to DO on Cd_CN, keeps the row whose Cd_DO equals cdDo, and returns that row's
        /// FatturaElettronica; with no match, FirstOrDefault returns the default value of that
        /// column's type.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult IsFatturaElettronicaRemote(string cdDo)
        {
            var result = DC.Current.CN.Join(DC.Current.DO, cn => cn.Cd_CN, tbldo => tbldo.Cd_CN, (cn, tbldo) => new
            {
                tbldo,
                cn,
            }).Where(row => row.tbldo.Cd_DO == cdDo).Select(row => row.cn.FatturaElettronica).FirstOrDefault();
            return Ok(result);
        }



        [SmartRwRoute]
        public IHttpActionResult obbligoMatricoleRemote(string Cd_AR)
        {
            // True only when an AR row with this code has MG_MatricolaObbligatoria set to true; a
            // missing code and a false flag both give false, and the Select has no effect on Any.
            var result = DC.Current.AR.Where(x => x.Cd_AR == Cd_AR && x.MG_MatricolaObbligatoria == true).Select(row => row.MG_MatricolaObbligatoria).Any();
            return Ok(result);
        }

        [SmartRwRoute]
        public IHttpActionResult GetFixingRemote(string cdVl, DateTime data)
        {
            // A null currency short-circuits without a query, returning rate 1, DataCambio as
            // DateTime.MinValue and IsEuro true.
            if (cdVl == null)
            {
                return Ok(new
                {
                    Cambio = 1d,
                    DataCambio = new DateTime(),
                    IsEuro = true
                });
            }

            // Copies the three result fields into an object of the same shape as the null-currency
            // branch, so callers always see Cambio, DataCambio and IsEuro.
            DC.AspGetFixingResult sTmp = DC.Current.AspGetFixing(cdVl, data);

            return Ok(new
            {
                Cambio = sTmp.Cambio,
                DataCambio = sTmp.DataCambio,
                IsEuro = sTmp.IsEuro
            });
        }


        /// <summary>
        /// True only when the SPESE_BOLLI_ESENTE setting row exists and has both Cd_CGConto_2 and
        /// Cd_Aliquota_2 filled in.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult ExistSpeseBolliEsenteInImpostaziniRemote()
        {
            var result = DC.Current.Impostazione.Where(w => w.Cd_Impostazione == "SPESE_BOLLI_ESENTE"
                                                            && w.Cd_CGConto_2 != null && w.Cd_Aliquota_2 != null).Any();
            return Ok(result);
        }

        /// <summary>
        /// Looks for a type "A" CGMovT row with the same Cd_CF and NumRif whose DtRif falls in the
        /// same calendar year as dotesDataDocRif. Rows linked to idDoTes itself are excluded, so
        /// for header 10 a matching row linked to 10 is ignored, while one that is unlinked or
        /// linked to 11 gives true.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult ExistCGMovTRemote(string cdCF, string numRif, DateTime dotesDataDocRif, int idDoTes)
        {
            var res = DC.Current.CGMovT.Where(w => w.Cd_CF == cdCF && w.NumRif == numRif && w.TipoMovimento == "A"
            && w.DtRif.Value.Year == dotesDataDocRif.Year && (w.Id_DOTes == null || w.Id_DOTes != idDoTes))
                .Select(s => s.Id_CGMovT).Any();

            return Ok(res);
        }


        /// <summary>
        /// Returns the parent's children as an IQueryable, so the query runs when the result is
        /// serialized; Id_GPIstanza is left at 0 in each item.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult AssociateParentIdToChild(int Id_GPIstanzaAttivita_Parent)
        {
            IQueryable<AssociateParentIdToChildResult> select = DC.Current.GPIstanzaAttivita.Where(x => x.Id_GPIstanzaAttivita_Parent == Id_GPIstanzaAttivita_Parent)
                .Select(row => new AssociateParentIdToChildResult()
                {
                    Id_GPIstanzaAttivi = row.Id_GPIstanzaAttivita,
                    Id_GPAttivita = row.Id_GPAttivita
                });

            return Ok(select);
        }

        /// <summary>
        /// Id_GPIstanza is filled only by the query in PushAttivitaRemote.
        /// </summary>
        public class AssociateParentIdToChildResult
        {
            public int Id_GPIstanzaAttivi { get; set; }

            public int Id_GPAttivita { get; set; }

            public int Id_GPIstanza { get; set; }
        }

        /// <summary>
        /// Used by Except in PushAttivitaRemote, so a child counts as already known whenever its
        /// Id_GPIstanzaAttivi matches, whatever its other two fields hold.
        /// </summary>
        public class ProductComparer : IEqualityComparer<AssociateParentIdToChildResult>
        {
            // Items are equal if their activity instance ids are equal.
            public bool Equals(AssociateParentIdToChildResult x, AssociateParentIdToChildResult y)
            {

                //Check whether the compared objects reference the same data.
                if (Object.ReferenceEquals(x, y)) return true;

                //Check whether any of the compared objects is null.
                if (Object.ReferenceEquals(x, null) || Object.ReferenceEquals(y, null))
                    return false;

                //Check whether the activity instance ids are equal.
                return x.Id_GPIstanzaAttivi == y.Id_GPIstanzaAttivi;
            }

            // If Equals() returns true for a pair of objects
            // then GetHashCode() must return the same value for these objects.

            public int GetHashCode(AssociateParentIdToChildResult product)
            {
                //Check whether the object is null
                if (Object.ReferenceEquals(product, null)) return 0;

                //Get hash code for the activity instance id.
                return product.Id_GPIstanzaAttivi.GetHashCode();
            }

        }

        /// <summary>
        /// Receives the single col1 column returned by the statement-building query in
        /// PushAttivitaRemote.
        /// </summary>
        private class tmpStmt
        {
            public string col1;
        }

        /// <summary>
        /// Rows of this type are bulk-copied into the temporary table and then reread item by item
        /// to build the emails; only the first item's Id_DOTes and Id_GPIstanzaAttivita_Parent are
        /// used for the parent lookup and the final update.
        /// </summary>
        public class GPPush_GetAttivitaResult
        {
            public int ID { get; set; }

            public bool Sel { get; set; }

            public bool Obbligatorio { get; set; }

            public int Id_GPIstanza { get; set; }

            public int Id_GPIstanzaAttivita_Parent { get; set; }

            public int Id_GPAttivita { get; set; }

            public string DescrizioneAttivita { get; set; }

            public int Id_GPArea { get; set; }

            public string Cd_CF { get; set; }

            public string DescrizioneCF { get; set; }

            public int Id_CFContatto { get; set; }

            public string DescrizioneContatto { get; set; }

            public string Cd_CFDest { get; set; }

            public string DescrizioneSO { get; set; }

            public int Id_OperatoreIns { get; set; }

            public string Cd_Operatore { get; set; }

            public int? Id_Operatore { get; set; }

            public DateTime DataInizio { get; set; }

            public DateTime? DataFine { get; set; }

            public bool Chiuso { get; set; }

            public XElement Attributi { get; set; }

            public XElement NoteXML { get; set; }

            public XElement ExtraInfo { get; set; }

            public int? AlertMinutes { get; set; }

            public string Cd_DoSottoCommessa { get; set; }

            public bool ChiudiOrigine { get; set; }

            public bool CopiaDMS { get; set; }

            public int Id_DOTes { get; set; }
        }

        /// <summary>
        /// Expects a non-empty list, since list[0] supplies the parent and header ids.
        /// AttivitaChild is the caller's snapshot of the parent's children before the push. Returns
        /// the activity id matched for the last list item, or 0 when the database function returns
        /// no row.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult PushAttivitaRemote(List<GPPush_GetAttivitaResult> list, List<AssociateParentIdToChildResult> AttivitaChild = null)
        {

            // Overwritten on every loop pass, so after the loop it holds the id matched for the
            // last list item; that id is linked to the header and returned.
            int idNewAttivitaPushedExt = 0;
            // A name starting with # is a session-local SQL Server temporary table, visible only
            // on the connection that created it. That is why the bulk copy, the function call and
            // the script all run on the one dc.SqlConnection opened just below.
            string myTempTable = "#TmpPush";
            using (DC dc = DC.CreateRw())
            {
                dc.SqlConnection.OpenIfClosed();

                dc.SqlConnection.BulkCopyToTempTable(list, myTempTable);

                // The database function receives the temporary table's name and returns the script
                // text to execute; with no row, nothing runs and the method returns 0.
                tmpStmt sqlScriptToRun = dc.ExecuteQuery<tmpStmt>($"Select col1 = dbo.afn_GPPush_GetStmt('{myTempTable}')").FirstOrDefault();
                if (sqlScriptToRun != null)
                {
                    dc.ExecuteCommand(sqlScriptToRun.col1);

                    // Read after the script has run, so the list includes any children the script
                    // created under the first item's parent.
                    List<AssociateParentIdToChildResult> allChilds = DC.Current.GPIstanzaAttivita.Where(x => x.Id_GPIstanzaAttivita_Parent == list[0].Id_GPIstanzaAttivita_Parent)
                        .Select(row => new AssociateParentIdToChildResult()
                        {
                            Id_GPIstanzaAttivi = row.Id_GPIstanzaAttivita,
                            Id_GPAttivita = row.Id_GPAttivita,
                            Id_GPIstanza = row.Id_GPIstanza
                        }).ToList();

                    // Removes the children the caller already knew, by id, leaving the newly
                    // created ones. For example, a snapshot of {5,6} against current children
                    // {5,6,9} leaves {9}; a null snapshot leaves every child.
                    var listChildToCreateId = allChilds.Except(AttivitaChild ?? new List<AssociateParentIdToChildResult>(), new ProductComparer());

                    foreach (GPPush_GetAttivitaResult listChild in list)
                    {
                        // Matches a new child to the list item by Id_GPAttivita, taking the first
                        // when several new children share that activity.
                        var idGPIstanzaAttivita = listChildToCreateId.Where(x => x.Id_GPAttivita == listChild.Id_GPAttivita).FirstOrDefault().Id_GPIstanzaAttivi;
                        idNewAttivitaPushedExt = idGPIstanzaAttivita;

                        // An email is built only when the item's assigned operator has a non-null
                        // Email; otherwise the item is skipped, though its id was already recorded
                        // above.
                        var opEmail = DC.Current.Operatore.Where(x => x.Id_Operatore == listChild.Id_Operatore && x.Email != null)
                        .Select(row => new
                        {
                            Email = row.Email
                        })
                        .FirstOrDefault();

                        if (opEmail != null)
                        {
                            var ad_Emails = new List<string>();
                            var ad_CCEmails = new List<string>();
                            var ad_BCcEmails = new List<string>();
                            ad_Emails.Add(opEmail.Email);
                            int? idOperatore = listChild.Id_Operatore;

                            // The instance row is looked up twice, once for its model id and once
                            // for its area id; both use ?. so a missing instance gives null.
                            int? IdGPModello = (DC.Current.GPIstanza.FirstOrDefault(x => x.Id_GPIstanza == listChild.Id_GPIstanza)?.Id_GPModello);
                            int? Id_GPArea = DC.Current.GPIstanza.FirstOrDefault(x => x.Id_GPIstanza == listChild.Id_GPIstanza)?.Id_GPArea;

                            int Id_OperatoreIns = listChild.Id_OperatoreIns;
                            int Id_GPAttivita = listChild.Id_GPAttivita;
                            int Id_CFContatto = listChild.Id_CFContatto;
                            int idGPIstanza = idGPIstanzaAttivita;
                            int Id_GPIstanza = listChild.Id_GPIstanza;
                            DateTime DataInizio = listChild.DataInizio;

                            string attivita = DC.Current.GPAttivita.Where(x => x.Id_GPAttivita == Id_GPAttivita).FirstOrDefault().Descrizione;
                            string SO = DC.Current.CF.Where(x => x.Cd_CF == listChild.Cd_CF).FirstOrDefault().Descrizione;
                            string CF = DC.Current.GPIstanza.Where(x => x.Id_GPIstanza == listChild.Id_GPIstanza).FirstOrDefault().Descrizione;
                            // The area and the assignee in the line below fall back to an empty
                            // string when no matching row is found.
                            string area = DC.Current.GPArea.Where(x => x.Id_GPArea == Id_GPArea).FirstOrDefault() != null ? DC.Current.GPArea.Where(x => x.Id_GPArea == Id_GPArea).FirstOrDefault().Descrizione : "";
                            string contatto = DC.Current.CFContatto.Where(x => x.Id_CFContatto == Id_CFContatto).FirstOrDefault().Descrizione;
                            string creataDa = DC.Current.Operatore.Where(x => x.Id_Operatore == Id_OperatoreIns).FirstOrDefault().Cd_Operatore;
                            string assegnatoA = DC.Current.Operatore.Where(x => x.Id_Operatore == idOperatore).FirstOrDefault() != null ? DC.Current.Operatore.Where(x => x.Id_Operatore == idOperatore).FirstOrDefault().Cd_Operatore : "";

                            // idGPIstanza here holds the created activity's id, taken from
                            // idGPIstanzaAttivita, while Id_GPIstanza holds the process instance
                            // id.
                            string body = $@"<p class=""MsoNormal"">Gentile
{assegnatoA},<o:p></o:p></p>

<p class=""MsoNormal""><u1:p></u1:p>ti
è stata assegnata l'attività ""{attivita}"" (ID{idGPIstanza.ToString()}) per ""{SO}"" ({listChild.Cd_CF}), relativa al processo ""{CF}"" (ID{Id_GPIstanza.ToString()}). <u1:p></u1:p><o:p></o:p></p>

<p class=""MsoNormal"">Ulteriori
dettagli dell'attività:&nbsp;<u1:p></u1:p><o:p></o:p></p>

<p class=""MsoNormal"">Area:
{area}<u1:p></u1:p><o:p></o:p></p>

<p class=""MsoNormal"">Inizio
: {DataInizio.ToString()}<u1:p></u1:p><o:p></o:p></p>

<p class=""MsoNormal"">Creata
da : {creataDa}<u1:p></u1:p><o:p></o:p></p>

<p class=""MsoNormal"">Contatto
: {contatto} <u1:p></u1:p><o:p></o:p></p>

<p class=""MsoNormal"">Buon
lavoro.<u1:p></u1:p><o:p></o:p></p>";
                            var subject = $"Dranotra GP WEB: Attività assegnata \"{attivita}\"";

                            // Sends to the single operator address with empty CC and BCC lists,
                            // through a separately created read-only DC.
                            DranotraMailer.DranotraMailer_Send(DC.CreateRo(), ad_Emails, ad_CCEmails, ad_BCcEmails, subject, body, "22");
                        }
                    }

                    // recupero nelle istanze l'id della prima attività new
                    var idNewAttivitaPushed = DC.Current.GPIstanzaAttivita.Where(e => e.Id_GPIstanzaAttivita == idNewAttivitaPushedExt).Select(Attivita => new { Id_GPIstanza = Attivita.Id_GPIstanza }).FirstOrDefault();
                    // Links the first item's Id_DOTes only to the activity held in
                    // idNewAttivitaPushedExt, matching both its id and the instance id read just
                    // above.
                    dc.SqlConnection.ExecNonQuery($"UPDATE GPIstanzaAttivita SET Id_DOTes = {list[0].Id_DOTes} WHERE Id_GPIstanzaAttivita = @Id_GPIstanzaAttivita AND Id_GPIstanza = @Id_GPIstanza",
                                    idNewAttivitaPushedExt.ToSqlParameter("@Id_GPIstanzaAttivita"),
                                    idNewAttivitaPushed.Id_GPIstanza.ToSqlParameter("@Id_GPIstanza"));

                    return Ok(idNewAttivitaPushedExt);
                }

                return Ok(0);
            }

        }

        /// <summary>
        /// Builds one Note per Nota type whose UsedBy is "DO", each with empty text, and puts in
        /// front an entry with Id_Nota 0, labelled "Principali", carrying notePiede. Stored note
        /// texts for id_dotes are not read here.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult LoadNote(int id_dotes, string notePiede)
        {

            List<Note> noteDOTes = new List<Note>();

            DC.Current.Nota.Where(e => e.UsedBy == "DO").OrderBy(el => el.Descrizione).ForEach(tipoNota =>
                {
                    // If the same Id_Nota comes back twice, the later row only refreshes the
                    // existing entry's code and description instead of adding a duplicate.
                    Note nota = noteDOTes.FirstOrDefault(n => n.Id_Nota == tipoNota.Id_Nota);
                    if (nota == null)
                        noteDOTes.Add(new Note
                        {
                            Id_DOTes = id_dotes,
                            Id_Nota = tipoNota.Id_Nota,
                            Nota = "",
                            Cd_Nota = tipoNota.Cd_Nota,
                            Descrizione = tipoNota.Descrizione
                        });
                    else
                    {
                        nota.Cd_Nota = tipoNota.Cd_Nota;
                        nota.Descrizione = tipoNota.Descrizione;
                    }
                });

            // The list is sorted by description before the main entry is inserted at index 0, so
            // that entry always comes first whatever its description.
            noteDOTes = noteDOTes.OrderBy(el => el.Descrizione).ToList();

            noteDOTes.Insert(0, new Note
            {
                Id_DOTes = id_dotes,
                Id_Nota = 0,
                Nota = notePiede,
                Cd_Nota = "",
                Descrizione = "Principali"
            });

            return Ok(noteDOTes);

        }


        ///~/Model/DOTes/{Id_DOTes}?withVe
		[HttpGet]
		[Route("{id_DOTes}")]
		public IHttpActionResult Load(int id_DOTes, bool withVe = false)
		{
			// Returns NotFound when nothing loads for the id and turns any exception into a 500.
			// The validation entities are included only when withVe is true.
			try
			{
				Model model = new Model();
				model.Load(id_DOTes);

				if (model.Empty)
				{
					return NotFound();
				}
				else
					return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			}
			catch (Exception e)
			{
				return InternalServerError(e);
			}
		}

		///~/Model/DOTes
		[HttpPut]
		[Route("")]
		public IHttpActionResult Save([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			// PUT accepts headers marked Insert or Update; any other action is rejected by save
			// before anything is written.
			return save(model, validate, reload, withVe, ChangeAction.Insert, ChangeAction.Update);
		}

		///~/Model/DOTes
		[HttpDelete]
		[Route("")]
		public IHttpActionResult Delete([FromBody] Model model, bool validate = true, bool reload = true, bool withVe = false)
		{
			// The reload argument is ignored and false is passed, so a delete returns an empty Ok
			// rather than reloading the removed header.
			return save(model, validate, false, withVe, ChangeAction.Delete);
		}

		///~/Model/DOTes/{id_DOTes}?ts={ts}
		[HttpDelete]
		[Route("{id_DOTes}")]
		public IHttpActionResult Delete(int id_DOTes, byte[] ts = null)
		{
			// Builds a minimal model holding only the id, the optional Ts bytes and a Delete
			// action, so the action check in save passes for this route.
			Model model = new Model
			{
				DOTes = new List<DOTes>
				{
					new DOTes
					{
						Id_DOTes = id_DOTes,
						Ts = ts,
						ChangeTracker = new ChangeTracker
						{
							ChangeAction = ChangeAction.Delete
						}
					}
				}
			};

			return save(model, true, false, false, ChangeAction.Delete);
		}

		/// <summary>
		/// Every header must carry a ChangeTracker whose action is in allowedModes. For PUT with
		/// Insert and Update the rejection text reads "Resource ChangeTracker.ChangeAction must be
		/// ChangeAction.Insert or ChangeAction.Update for PUT method." Aggregate has no seed, so
		/// each caller passes at least one mode.
		/// </summary>
		private IHttpActionResult save(Model model, bool validate, bool reload, bool withVe, params ChangeAction[] allowedModes)
		{
			try
			{
				foreach (DOTes entity in model.DOTes)
				{
					// A null ChangeTracker is rejected in the same way as a disallowed action.
					if (entity.ChangeTracker == null || !allowedModes.ToList().Contains(entity.ChangeTracker.ChangeAction))
					{
						string modes = allowedModes
							.Select(a => "ChangeAction." + a.ToString())
							.Aggregate((cur, next) => cur + " or " + next);

						string message = "Resource ChangeTracker.ChangeAction must be " + modes + " for " + Request.Method.ToString() + " method.";

						return BadRequest(message);
					}
				}
				model.Save(validate);
			}
			catch (ChangeConflictExceptionWithDetails e)
			{
				// Conflict exceptions get the same 500 response as all other exceptions.
				return InternalServerError(e);
			}
			catch (Exception e)
			{
				return InternalServerError(e);
			}

			if (reload)
			{
				// Reloads by the first header's Id_DOTes as it stands after Save, and returns
				// NotFound if that load comes back empty.
				model.Load(model.DOTes[0].Id_DOTes);

				if (model.Empty)
				{
					return NotFound();
				}
				else
					return Ok(new ModelData(model, withVe ? model.LoadValidationEntities() : null));
			}
			else
				return Ok();
		}

		#region ModelController generated code

		/// <summary>
		/// A null loadCtx selects the parameterless LoadAsNew overload; the response pairs the
		/// model with its validation entities.
		/// </summary>
		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
		{
			Model model = new Model();
			if (loadCtx == null)
				model.LoadAsNew();
			else
				model.LoadAsNew(loadCtx);

			return Ok(new
			{
				model,
				validationEntities = model.LoadValidationEntities()
			});
		}

		/// <summary>
		/// A null loadCtx selects the overload that takes only the filters.
		/// </summary>
		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
		{
			Model model = new Model();
			if (loadCtx == null)
				model.Load(filters);
			else
				model.Load(loadCtx, filters);

			return Ok(new
			{
				model,
				validationEntities = model.LoadValidationEntities()
			});
		}

		/// <summary>
		/// Starts change tracking on every loaded entity before saving. It returns the model with
		/// null validation entities when reload is false or the model is empty. Otherwise it
		/// reloads through ModelLoad, passing saveCtx where a LoadCtx is expected together with the
		/// filters built from the saved roots.
		/// </summary>
		[SmartRwRoute(GenerateProxy = false)]
		public IHttpActionResult ModelSave(SaveCtx saveCtx, Model model, bool validate, bool reload)
		{
			model.StartTrackingOnAllLoadedEntities();

			if (saveCtx == null)
				model.Save(validate);
			else
				model.Save(saveCtx, validate);

			if (!reload || model.Empty)
				return Ok(new
				{
					model,
					validationEntities = (object)null
				});

			return ModelLoad(saveCtx, model.BuildRootEntityWhere());
		}

		#endregion
	}
}
