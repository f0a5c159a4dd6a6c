/*
 * Serves screen lookups for document headers by querying the ERP data context, either through LINQ
 * over its tables or through SQL run on its connection. The endpoints are independent, share no
 * state, and need no call order. Most return an anonymous projection or a result object, with an
 * empty value or null when nothing matches. Only SetEsecutivoRemote writes, setting a flag on one
 * document header.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Web.Http;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.SCR.CrudDOTes
{
    [RoutePrefix("Screen/CrudDOTes")]
    public partial class CrudDOTesController : ApiControllerBase
    {
        [SmartRwRoute]
        public IHttpActionResult ControllaStatoAndReturnNoteToViewRemote(string cdCF)
        {
            // These defaults are returned unchanged when the customer or supplier has no status
            // row matching both its status code and its type.
            var result = new ControllaStatoAndReturnNoteToViewRemoteResult
            {
                tipoBlocco = "X",
                message = "",
                notaCliFor = ""
            };


            var CFs = DC.Current.CF.Where(el => el.Cd_CF == cdCF);
            var cfStates = DC.Current.CFStato;

            // The join needs both the status code and the account type because status rows are
            // keyed on the pair.
            var query =
                from cf in CFs
                join cfState in cfStates on new { cf.Cd_CFStato, cf.TipoCF } equals new { Cd_CFStato = cfState.Cd_CFStato, TipoCF = cfState.TipoCF }
                select new{
                      cfState.Cd_CFStato
                    , cfState.Documenti
                    , cfState.MessageD
                    , cfState.AddNoteD
                    , cf.Note_CF
                    , cf.NoteXML
                };

            if (query.Any())
            {
                var stato = query.FirstOrDefault();
                result.tipoBlocco = stato.Documenti;
                // When the status has the value N in Documenti, the message and note stay empty.
                if (result.tipoBlocco != "N")
                {
                    result.message = stato.MessageD;
                    // AddNoteD chooses the note source: -1 takes the whole trimmed plain note, and
                    // a positive value takes rows from the XML notes.
                    if (stato.AddNoteD == -1)
                    {
                        result.notaCliFor = stato.Note_CF == null ? "" : stato.Note_CF.Trim();
                    }
                    else
                    {
                        if (stato.AddNoteD > 0 && stato.NoteXML != null && !stato.NoteXML.IsEmpty)
                        {
                            // Keeps rows whose PriorityNum attribute is at most AddNoteD; with
                            // AddNoteD 2, rows of priority 1 and 2 qualify, and only the first in
                            // document order is appended.
                            var descendants = stato.NoteXML.Descendants("row").Where(r => $"{r.Attribute("PriorityNum")?.Value}".ToShort() <= stato.AddNoteD).Select(element => element.Value);
                            if(descendants.Any())
                                result.notaCliFor += descendants.FirstOrDefault();
                        }
                    }
                }
            }

            return Ok(result);
        }

        [SmartRwRoute]
        public IHttpActionResult SetEsecutivoRemote(int idDoTes)
        {
            DC.Current.SqlConnection.ExecNonQuery ("UPDATE DOTes set Esecutivo = 1  where Id_DoTes = " + idDoTes.ToString ());
            return Ok();
        }

        [SmartRwRoute]
        public IHttpActionResult GetCdDoIfOnlyOneTypeRemote(int bitmask)
        {
            // Keeps document types the current operator has in both operator tables, with Access 2
            // in the second, whose type mask shares a bit with the given bitmask.
            var sql = "Select Max(Do.Cd_Do) From Do join orsDO2 on Do.Cd_Do = orsDO2.Cd_Do And orsDO2.Id_Operatore = {1} join OperatoreDO_DranotraWeb on Do.Cd_Do = OperatoreDO_DranotraWeb.Cd_Do and OperatoreDO_DranotraWeb.Id_Operatore = {1} and OperatoreDO_DranotraWeb.Access = 2 Where 1 = 1 And(dbo.afn_DoTypeAsMask(Do.TipoDocumento, Do.CliFor) & '{0}' != 0) Having Count(*) = 1".Merge(bitmask, GS.User.IdOperatore);
            // When several types match, the query returns no row, so the scalar read yields no
            // value unless exactly one type qualifies.
            var cdDo = DC.Current.SqlConnection.ExecScalar<string>(sql);

            // An empty string replaces a null result, so the client always gets a string.
            return Ok(cdDo ?? string.Empty);
        }

        [SmartRwRoute]
        public IHttpActionResult GetEvasoDaInfo(int idDoRig)
        {
            // Finds lines whose Id_DORig_Evade points at the given line, so the result lists every
            // line recorded as fulfilling it, or an empty list.
            var DORigs = DC.Current.DORig.Where(r => r.Id_DORig_Evade == idDoRig);

            var esInfo = DORigs.Select(r => new
            {
                r.Cd_DO,
                r.NumeroDoc,
                r.DataDoc,
                r.Riga
            }).ToList();

            return Ok(esInfo);
        }

        [SmartRwRoute]
        public IHttpActionResult GetAbiCabRecRemote(string iban)
        {
            if(!string.IsNullOrEmpty(iban))
            {
                // The country code is checked by prefix, so an input of a single character simply
                // does not match.
                if (iban.StartsWith("IT", StringComparison.Ordinal) || iban.StartsWith("SM", StringComparison.Ordinal))
                {
                    if (iban.Length >= 15)
                    {
                        // In an Italian or San Marino IBAN, the two-letter country code, two check
                        // digits and one check character fill positions 0 to 4, and the 5-digit
                        // ABI and 5-digit CAB follow. This takes those ten characters, so the
                        // length check of 15 keeps Substring in range.
                        var abicab = iban.Substring(5, 10);

                        var AbiCabs2 = DC.Current.AbiCab.Where(w => w.Cd_AbiCab == abicab).Select(s => s.Descrizione);
                        if (AbiCabs2.Any())
                            return Ok(AbiCabs2.FirstOrDefault());
                    }
                }
            }

            // An empty string covers every miss: null or empty input, another country, a short
            // IBAN or an unknown ABI/CAB pair.
            return Ok("");
        }

        [SmartRwRoute]
        public IHttpActionResult CheckFTEStatusRemote(string fteStatus)
        {
            var result = DC.Current.ExecuteQueryEx<CheckFTEStatusRemoteResult>("Select InviatoHUB, InviatoSDI, Errore, Emesso, RifiutatoPA From FTE_WorkFlow Where FTE_Status = {0}", fteStatus);

            // Yields null when no workflow row has this status.
            return Ok(result.FirstOrDefault());
        }

        [SmartRwRoute]
        public IHttpActionResult GetDoRig_Defaults_UsrRemote()
        {

            // OBJECT_ID gives NULL for a missing object, so the CASE yields 0 and each flag shows
            // whether that optional user object exists in the database.
            var defaults = DC.Current.ExecuteQueryEx<GetDoRig_Defaults_UsrResultRemote>(
                                     @"Select 
										Exists_xDORig_Defaults_Sconto_Usr = Convert(bit, CASE WHEN OBJECT_ID('xDORig_Defaults_Sconto_Usr') > 0 THEN 1 ELSE 0 END),
										Exists_xDORig_Defaults_Provvigione1_Usr = Convert(bit, CASE WHEN OBJECT_ID('xDORig_Defaults_Provvigione1_Usr') > 0 THEN 1 ELSE 0 END),
										Exists_xDORig_Defaults_Provvigione2_Usr = Convert(bit, CASE WHEN OBJECT_ID('xDORig_Defaults_Provvigione2_Usr') > 0 THEN 1 ELSE 0 END)")
                                  .FirstOrDefault();

            return Ok(new GetDoRig_Defaults_UsrResultRemote
            {
                Exists_xDORig_Defaults_Sconto_Usr = defaults.Exists_xDORig_Defaults_Sconto_Usr,
                Exists_xDORig_Defaults_Provvigione1_Usr = defaults.Exists_xDORig_Defaults_Provvigione1_Usr,
                Exists_xDORig_Defaults_Provvigione2_Usr = defaults.Exists_xDORig_Defaults_Provvigione2_Usr,
            });
        }

        [SmartRwRoute]
        public IHttpActionResult GetCFFidoInfo(string cdCF)
        {
            // Yields null when no account has this code.
            var cFs = DC.Current.CF.Where(c => c.Cd_CF == cdCF).Select(c => new {c.Fido, c.Cd_CF_Fatt, c.Cd_CF, c.Descrizione}).FirstOrDefault();
            return Ok(cFs);
        }

        [SmartRwRoute]
        public IHttpActionResult GetCFCd_CACda(string cdCF)
        {
            var cFs = DC.Current.CF.Where(c => c.Cd_CF == cdCF).Select(c => new {c.Cd_CACda}).FirstOrDefault();
            return Ok(cFs);
        }

        [SmartRwRoute]
        public IHttpActionResult GetCAVda(string cd_CGConto)
        {
            var cAVda = DC.Current.CAVda;
            var cAVdaCgContos = DC.Current.CGConto.Where(c => c.Cd_CGConto == cd_CGConto);
            // The inner join drops the account when its Cd_CAVda has no match, so the result is
            // null then, as it is for an unknown account.
            var join = cAVdaCgContos.Join(cAVda, c => c.Cd_CAVda, cav => cav.Cd_CAVda, (c, cav) => new
            {
                c.Cd_CAVda, cav.Cd_CAFormula
            });

            return Ok(join.FirstOrDefault());
        }
    }
}
