/*
 * Counts the distinct customer codes that have documents dated after a cutoff, as an "attivi"
 * figure for a Web API caller. The cutoff is the current time shifted by the given months. The
 * agent code and the caller's web role decide which of three queries runs. Every query joins
 * documents to customers, groups the rows by customer code and counts the groups, so a customer is
 * counted once however many documents it has.
 */
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Tornenix;
using Tornenix.ADB;
using Tornenix.Data;
using Tornenix.Data.Linq;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web;
using Tornenix.Web.WebApi;
using System.Linq.Expressions;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP
{
    public partial class LibraryController : ApiControllerBase
    {

        [SmartRwRoute]
        /// <summary>
        /// Ritorna lo status dei clienti, ovvero se sono attivi o non attivi, in base agli ultimi documenti emessi
        /// </summary>
        /// <param name="substractMonths">Numero di mesi per cui controllare</param>
        /// <param name="Cd_Agente">Agente di ricerca</param>
        public IHttpActionResult ClientiAttivi(int substractMonths, string Cd_Agente = null)
        {
            // The months are added as given, so -6 moves the cutoff six months back, while a
            // positive value puts it in the future. Only documents with DataDoc strictly after
            // this instant count.
            var dataFrom = DateTime.Now.AddMonths(substractMonths);
            // Only an agent-role user who names an agent code takes this branch. Such a user never
            // reaches the two queries below.
            if (!Cd_Agente.IsNullOrEmpty() && GS.User.WebRole == WebRole.Agente && Cd_Agente != null)
            {
                // An agent may only query their own operator id, compared as a string.
                if (GS.User.IdOperatore.ToString() == Cd_Agente)
                {
                    // Only codes starting with "C" are counted here, linked through OperatoreCF
                    // rather than Cd_Agente_1, and Date is left unset. For example, C001 with
                    // three recent documents and C002 with one give Partial = 2.
                    return Ok(new infosProperty()
                    {
                        Attivita = "attivi",
                        Partial = (from dotes in DC.Current.DOTes
                                   join OpCf in DC.Current.OperatoreCF on dotes.Cd_CF equals OpCf.Cd_CF
                                   where
                                   dotes.DataDoc > dataFrom &&
                                   OpCf.Id_Operatore.ToString() == Cd_Agente &&
                                   dotes.Cd_CF.StartsWith("C")

                                   select new { OpCf.Id_Operatore, dotes.Cd_CF, dotes.Id_DOTes, dotes.DataDoc, dotes.DataConsegna, dotes.DataDocRif, dotes.DataPag })
                          .GroupBy(doc => doc.Cd_CF).Select(DocTotal => new
                          {
                              Cd_CF = DocTotal.Key,
                              Id_DOTes = DocTotal.Where(c => c.Cd_CF == (DocTotal.Key)).Select(m => m.Cd_CF)
                          }).Count()
                    });
                }
                // An agent asking for another agent's code gets 401 and no count.
                return Unauthorized();
            }
            // With no agent code, codes starting with "C" or "P" are counted when Cd_Agente_1
            // holds any value.
            if (Cd_Agente.IsNullOrEmpty())
            {
                return Ok(new infosProperty()
                {
                    Attivita = "attivi",
                    Date = dataFrom,
                    Partial = (from cf in DC.Current.CF
                           join dotes in DC.Current.DOTes on cf.Cd_CF equals (dotes.Cd_CF)
                           where ((cf.Cd_CF).StartsWith("C") || (cf.Cd_CF).StartsWith("P"))
                            && cf.Cd_Agente_1 != null
                           && dotes.DataDoc > dataFrom
                           select new { cf.Cd_CF, dotes })
                          .GroupBy(doc => doc.Cd_CF).Select(DocTotal => new
                          {
                              Cd_CF = DocTotal.Key,
                              Id_DOTes = DocTotal.Where(c => c.Cd_CF == (DocTotal.Key)).Select(m => m.dotes)
                          }).Count()
                });
            }
            else
            {
                // A user who is not an agent can name any agent code. This query counts "C" and
                // "P" codes whose Cd_Agente_1 equals that code.
                return Ok(new infosProperty()
                {
                    Attivita = "attivi",
                    Date = dataFrom,
                    Partial = (from cf in DC.Current.CF
                           join dotes in DC.Current.DOTes on cf.Cd_CF equals (dotes.Cd_CF)
                           where ((cf.Cd_CF).StartsWith("C") || (cf.Cd_CF).StartsWith("P"))
                            && cf.Cd_Agente_1 == Cd_Agente
                           && dotes.DataDoc > dataFrom
                           select new { cf.Cd_CF, dotes })
                          .GroupBy(doc => doc.Cd_CF).Select(DocTotal => new
                          {
                              Cd_CF = DocTotal.Key,
                              Id_DOTes = DocTotal.Where(c => c.Cd_CF == (DocTotal.Key)).Select(m => m.dotes)
                          }).Count()
                });
            }
        }
    }
}
