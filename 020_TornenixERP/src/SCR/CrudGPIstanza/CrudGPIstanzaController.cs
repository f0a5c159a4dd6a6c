/*
 * Exposes read-only lookup endpoints under the "Screen/CrudGPIstanza" prefix. They cover
 * activities, operators, stored e-mails, documents, extra-info fields and customer/supplier
 * contacts. Each action reads through DC.Current, using either a LINQ query or a raw SQL string on
 * its SqlConnection, and wraps the result in Ok. Some actions hand back the query itself, so it
 * runs when the response is serialized. Others take the first match, which becomes null when
 * nothing is found. The actions share no state with each other beyond DC.Current, so they can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Http;
using System.Data;
using System.IO;
using System.IO.Compression;

using Tornenix.Web.WebApi;
using Tornenix.ERP.DBM;
using Tornenix.Linq;
using Tornenix.Extensions;


namespace Tornenix.ERP.SCR.CrudGPIstanza
{
    [RoutePrefix("Screen/CrudGPIstanza")]
    public class CrudGPIstanzaController : ApiControllerBase
    {
        /// <summary>
        /// Result row for Get_id_GpModello, built with public fields rather than properties.
        /// </summary>
        public class Getid_gpmodelloMod
        {
            public int Id_GPAttivita;
            public int Id_GPModello;
        }

        [Remoting.SmartRwRoute]
        public IHttpActionResult Get_id_GpModello(int IdGPAttivita)
        {
            // Every root row for the activity is returned, so one activity linked to several
            // models yields several pairs, and an unknown id yields an empty sequence.
            var qry = from e in DC.Current.GPModelloAttivitaRoot
                      where e.Id_GPAttivita == IdGPAttivita
                      select new Getid_gpmodelloMod
                      {
                          Id_GPAttivita = e.Id_GPAttivita,
                          Id_GPModello = e.Id_GPModello
                      };

            return Ok(qry);
        }

        private class gpOperatori
        {
            private int Id_Operatore;
            private string Cd_Operatore;
            private string Descrizione;
            private bool Gruppo;
        }

        [Remoting.SmartRwRoute]
        public IHttpActionResult Get_Gp_Operatori(int Id_GPArea)
        {
            // && binds tighter than ||, so group rows (Gruppo true) pass whatever their web, win
            // or access flags are. Individual operators need web or win enabled plus DranotraWebAccess
            // above 1 or AccessGP.
            var qryOperatore = from u in DC.Current.Operatore
                               where (u.WebEnabled == true || u.WinEnabled == true)
                               && (u.DranotraWebAccess > 1 || u.AccessGP == true) || u.Gruppo == true
                               select u;

            var qryGP = DC.Current.GPOperatori(Id_GPArea);

            // Inner join, so only operators that both pass the filter above and appear in the area
            // list come back. The projected columns are taken from the area side (gp), not from
            // Operatore.
            var qry = qryOperatore.Join(
                                  qryGP,
                                  op => op.Id_Operatore,
                                  gp => gp.Id_Operatore,
                                  (op, gp) => new { gp.Id_Operatore, gp.Cd_Operatore, gp.Descrizione, gp.Gruppo });

            return Ok(qry);
        }

        [Remoting.SmartRwRoute]
        public IHttpActionResult Get_GpEmailEx(int Id_GPIstanzaAttivita)
        {
            // Only the header fields are listed here; the body and attachment names come from
            // Get_BodyAndListGpEmailEx for a chosen Id_GPEmail.
            var qry = from e in DC.Current.GpEmailEx
                      where e.Id_GPIstanzaAttivita == Id_GPIstanzaAttivita
                      select new
                      {
                          e.Id_GPEmail,
                          e.Da,
                          e.A,
                          e.Oggetto,
                          e.Data,
                          e.Cc,
                          e.Ccn
                      };

            // Newest e-mail first.
            return Ok(qry.OrderByDescending(o => o.Data));
        }

        /// <summary>
        /// Attachment descriptor sent to the client; Get_BodyAndListGpEmailEx fills only name and
        /// size and leaves FileContent as an empty string.
        /// </summary>
        public class AttchmentParams
        {
            public string FileContent { get; set; }
            public string FileName { get; set; }
            public int FileSize { get; set; }
        }

        public class EmailElements
        {
            public string Body { get; set; }
            public List<AttchmentParams> Attachments { get; set; }
        }

        /// <summary>
        /// Content holds a zip archive. An entry ending in .html becomes the body, and every other
        /// entry with a non-empty Name is listed as an attachment. For example, a zip with
        /// mail.html, a.pdf (1200 bytes) and a folder entry img/ gives Body = text of mail.html and
        /// Attachments = [a.pdf, 1200]. The folder entry is skipped because its Name is empty.
        /// </summary>
        [Remoting.SmartRwRoute]
        public IHttpActionResult Get_BodyAndListGpEmailEx(int Id_GPEmail)
        {
            var myResult = new EmailElements();
            var currAttchment = new AttchmentParams();
            myResult.Attachments = new List<AttchmentParams>();

            var qry = from e in DC.Current.GpEmailEx
                      where e.Id_GPEmail == Id_GPEmail
                      select new
                      {
                          e.Content
                      };

            var info = qry.FirstOrDefault();
            MemoryStream zipStream = new MemoryStream();
            zipStream.Write(info.Content, 0, info.Content.Length);

            // Empty content leaves Body null and Attachments an empty list.
            if (info.Content.Count() > 0)
            {
                var archive = new ZipArchive(zipStream, ZipArchiveMode.Read);
                var zipArchive = new ZipArchive(zipStream);
                foreach (var entry in zipArchive.Entries)
                {
                    if (entry.FullName.EndsWith(".html", StringComparison.OrdinalIgnoreCase))
                    {
                        using (Stream str = entry.Open())
                        using (BinaryReader reader = new BinaryReader(str))
                        {
                            // Entry.Length is the uncompressed size, so the whole HTML part is
                            // read and decoded as UTF-8. If several .html entries exist, the last
                            // one read wins.
                            myResult.Body = System.Text.Encoding.UTF8.GetString(reader.ReadBytes((int)(entry.Length)));
                        }
                    }
                    else
                    if (entry.Name.Count() > 0)
                    {
                        currAttchment = new AttchmentParams();
                        currAttchment.FileName = entry.Name;
                        // The size reported is the uncompressed length, not the compressed one.
                        currAttchment.FileSize = (int)entry.Length;
                        currAttchment.FileContent = "";

                        myResult.Attachments.Add(currAttchment);
                    }
                }
            }

            return Ok(myResult);
        }

        public class Get_PromemoriaForAttivitaFields
        {
            public int AlertMinutes;
        }

        [Remoting.SmartRwRoute]
        public IHttpActionResult Get_PromemoriaForAttivita(int IdGPAttivita)
        {
            // Returned as a sequence, so the client receives a list, unlike the single object from
            // Get_CreateDoAllowForAttivita.
            var qry = from e in DC.Current.GPAttivita
                      where e.Id_GPAttivita == IdGPAttivita
                      select new Get_PromemoriaForAttivitaFields
                      {
                          AlertMinutes = e.AlertMinutes
                      };

            return Ok(qry);
        }

        [Remoting.SmartRwRoute]
        public IHttpActionResult Get_CreateDoAllowForAttivita(int IdGPAttivita)
        {
            var qry = from e in DC.Current.GPAttivita
                      where e.Id_GPAttivita == IdGPAttivita
                      select new
                      {
                          Act_Cd_DO = e.Act_Cd_DO,
                          Act_DO_Crea = e.Act_DO_Crea
                      };

            // Null is returned when the activity does not exist.
            return Ok(qry.FirstOrDefault());
        }

        [Remoting.SmartRwRoute]
        public IHttpActionResult Check_ChiusaInCreazione(int IdGPAttivita)
        {
            // True as soon as at least one root row of the activity has ChiudiDest set.
            var qry = from e in DC.Current.GPModelloAttivitaRoot
                      where e.ChiudiDest == true && e.Id_GPAttivita == IdGPAttivita
                      select e;

            return Ok(qry.Count() > 0);
        }

        [Remoting.SmartRwRoute]
        public IHttpActionResult GetDotesInfos(int Id_DOTes)
        {
            var qry = from e in DC.Current.DOTes
                      where e.Id_DOTes == Id_DOTes
                      select new
                      {
                          e.NumeroDoc,
                          e.DataDoc,
                          e.Cd_DO
                      };

            // Null when no document header has this id.
            return Ok(qry.FirstOrDefault());
        }

        [Remoting.SmartRwRoute]
        public IHttpActionResult GetDoInfos(string Cd_Do)
        {
            var qry = from e in DC.Current.DO
                      where e.Cd_DO == Cd_Do
                      select new
                      {
                          e.CliFor,
                          e.TipoDocumento
                      };

            return Ok(qry.FirstOrDefault());
        }

        /// <summary>
        /// Returns the operator assigned to the activity within the model, or 0 when none
        /// qualifies. The operator must pass the same filter used by Get_Gp_Operatori: a group, or
        /// web or win enabled with DranotraWebAccess above 1 or AccessGP. Example: operator 7 with
        /// WebEnabled 1, DranotraWebAccess 1 and AccessGP 0 fails, so the result is 0.
        /// </summary>
        [Remoting.SmartRwRoute]
        public IHttpActionResult OperatoreAssigned(int IdGPAttivita, int Id_GPModello)
        {
            int result = 0;

            var bConfirm = DC.Current.SqlConnection.ExecScalar<bool>("If Exists(select Id_Operatore from GPModelloAttivitaRoot where Id_GPModello = " + Id_GPModello.ToSqlLiteral() + " and Id_GPAttivita = " + IdGPAttivita.ToSqlLiteral() +
                                        " and Id_Operatore is not null) Select Cast(1 As Bit) Else Select Cast(0 As Bit) ");

            if (bConfirm)
            {
                // With several matching root rows, the query has no ORDER BY, so which operator is
                // taken is not fixed.
                var idOperatore = DC.Current.SqlConnection.ExecuteQuery<int>("select Id_Operatore from GPModelloAttivitaRoot where Id_GPModello = " + Id_GPModello.ToSqlLiteral() + " and Id_GPAttivita = " + IdGPAttivita.ToSqlLiteral() +
                                        " and Id_Operatore is not null").FirstOrDefault();

                // Read as int? so that an operator failing the filter gives null instead of 0 and
                // is told apart from a real id.
                var idOperatoreGestione = DC.Current.SqlConnection.ExecuteQuery<int?>("select Id_Operatore from Operatore where Id_Operatore = " + idOperatore.ToSqlLiteral() + " and (Gruppo = 1 Or ((WebEnabled = 1 " +
                                        "Or WinEnabled = 1) And  (DranotraWebAccess > 1 Or AccessGP = 1))) ").FirstOrDefault();

                if (idOperatoreGestione.HasValue == true)
                    result = idOperatoreGestione.Value;
            }

            return Ok(result);
        }

        [Remoting.SmartRwRoute]
        public IHttpActionResult GetGPAttivitaExtraInfo(int IdGPAttivita)
        {
            // Inner join, so activity extra-info rows without a definition in GPExtraInfoEx are
            // dropped; the rows are then ordered by Sequenza for display.
            var qry = from gpAttivitaExtraInfo in DC.Current.GPAttivitaExtraInfo
                      where gpAttivitaExtraInfo.Id_GPAttivita == IdGPAttivita
                      join gpExtraInfo in DC.Current.GPExtraInfoEx
                                on gpAttivitaExtraInfo.Id_GPExtraInfo equals gpExtraInfo.Id_GPExtraInfo

                      select new
                      {
                          gpAttivitaExtraInfo.Id_GPAttivita,
                          gpAttivitaExtraInfo.Id_GPExtraInfo,
                          gpAttivitaExtraInfo.Sequenza,
                          gpExtraInfo.Descrizione,
                          gpExtraInfo.DescrizioneLunga,
                          gpExtraInfo.TypeName,
                          gpExtraInfo.ColLength,
                          gpExtraInfo.ColPrec,
                          gpExtraInfo.ColScale,
                          gpExtraInfo.TypeNameEx,
                          gpExtraInfo.MinValue_N,
                          gpExtraInfo.MaxValue_N,
                          gpExtraInfo.MinValue_D,
                          gpExtraInfo.MaxValue_D,
                          gpExtraInfo.IsRequired,
                          gpExtraInfo.Valori,
                          gpExtraInfo.SqlCommand
                      };

            return Ok(qry.OrderBy(o => o.Sequenza));
        }

        /// <summary>
        /// Code and description pair produced by an extra-info field's stored SQL command.
        /// </summary>
        public class ExtraInfoQueryString
        {
            public string Codice;
            public string Descrizione;
        }

        /// <summary>
        /// Runs the SqlCommand stored on the extra-info definition. The first column becomes Codice
        /// and the second becomes Descrizione; further columns are ignored.
        /// </summary>
        [Remoting.SmartRwRoute]
        public IHttpActionResult GetExtraInfoQueryString(int IdGpExtraInfo)
        {
            var qry = from w in DC.Current.GPExtraInfo
                      where w.Id_GPExtraInfo == IdGpExtraInfo
                      select new
                      {
                          w.Id_GPExtraInfo,
                          w.SqlCommand
                      };

            var info = qry.FirstOrDefault();
            // The list stays null, not empty, when the definition is missing, the command is empty
            // or the command returns no rows, because it is only created on the first row read.
            List<ExtraInfoQueryString> list = null;

            if (info != null)
            {
                if (!info.SqlCommand.IsEmpty())
                {
                    using (var reader = DC.Current.SqlConnection.ExecReader(info.SqlCommand))
                    {
                        while (reader.Read() == true)
                        {
                            if (list.IsNull())
                            {
                                list = new List<ExtraInfoQueryString>();
                            }
                            // A result with no columns ends the read at once, returning the list
                            // just created, which is empty.
                            if (reader.FieldCount == 0)
                            {
                                return Ok(list);
                            }
                            else if (reader.FieldCount == 1)
                            {
                                var o = new ExtraInfoQueryString
                                {
                                    Codice = (reader[0] ?? "") as string
                                };
                                list.Add(o);
                            }
                            else if (reader.FieldCount > 1)
                            {
                                var o = new ExtraInfoQueryString
                                {
                                    Codice = (reader[0] ?? "") as string,
                                    Descrizione = (reader[1] ?? "") as string
                                };
                                list.Add(o);
                            }
                        }
                    }
                }
            }
            return Ok(list);
        }

        [Remoting.SmartRwRoute]
        public IHttpActionResult GetDefaultIdCFContatto(string cdCF)
        {
            int? defaultId_CfContatto = null;

            // The contact with Sequenza 1 is treated as the default one for the customer or
            // supplier code.
            var qryContatto = from w in DC.Current.CFContatto
                              where w.Cd_CF == cdCF && w.Sequenza == 1
                              select new { w.Id_CFContatto };

            if (qryContatto.FirstOrDefault() != null)
                defaultId_CfContatto = qryContatto.FirstOrDefault().Id_CFContatto;

            return Ok(defaultId_CfContatto);
        }
    }
}
