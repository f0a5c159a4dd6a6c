/*
 * Counts contact rows, each tied to a CF record, and returns them as an infosProperty tagged
 * "contatti", with Partial for a subset and Total for all joined contacts where computed. An agent
 * asking about itself gets a count of its own linked records. An empty code gets agent-assigned
 * versus all. Any other code gets that agent's records versus all. All counts come from joins on
 * DC.Current tables.
 */
using Tornenix.ADB;
using Tornenix.Extensions;
using Tornenix.Remoting;
using System;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP
{
    public partial class LibraryController : Tornenix.Web.WebApi.ApiControllerBase
    {
        /// <summary>
        /// Cd_Agente picks the branch: null or empty, the caller's own operator id, or another
        /// agent code; the check on the caller's role decides whether a foreign code is refused.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult contatti(String Cd_Agente = null)
        {
            // Own-count branch applies only when the caller has the agent web role and passes its
            // own operator id; an agent asking for someone else's gets Unauthorized, and any other
            // non-empty code falls through to the per-agent branch below.
            if (!Cd_Agente.IsNullOrEmpty())
                if (GS.User.WebRole == WebRole.Agente && Cd_Agente != null)
                    if (GS.User.IdOperatore.ToString() == Cd_Agente)
                    {
                        // Each join multiplies rows, so the result is one per contact per linked
                        // CF whose code starts with "C". For example, two such links having 3 and
                        // 2 contacts give 5. A link whose operator row is absent from Operatore
                        // drops out.
                        int ownContacts = DC.Current.OperatoreCF
                            .Where(w => w.Cd_CF.StartsWith("C") && w.Id_Operatore.ToString() == Cd_Agente)
                            .Join(DC.Current.Operatore, OPCF => OPCF.Id_Operatore, OP => OP.Id_Operatore, (OPCF, OP) => new { OPCF, OP })
                            .Join(DC.Current.CFContatto, h => h.OPCF.Cd_CF, cfCont => cfCont.Cd_CF, (h, cfCont) => new
                            {
                                NomeOperatore = h.OP.Cd_Operatore,
                                IdOperatore = h.OPCF.Id_Operatore,
                                Cd_CF = h.OPCF.Cd_CF

                            })
                            .Count();

                        // Only Partial is filled here, so Total keeps whatever default
                        // infosProperty gives it.
                        return Ok(new infosProperty
                        {
                            Attivita = "contatti",
                            Partial = ownContacts
                        });
                    }
                    else return Unauthorized();

            // Cd_Agente is null or empty here, because every non-empty case that reached the agent
            // check has already returned.
            if (Cd_Agente.IsNullOrEmpty())
            {
                // Contacts of CF records that have any first agent set; a CF with no contacts adds
                // nothing.
                var assignedContacts = DC.Current.CF
                    .Where(w => w.Cd_Agente_1 != null)
                    .Join(DC.Current.CFContatto, cf => cf.Cd_CF, cfCont => cfCont.Cd_CF, (cf, cfCont) => new
                    {
                        descrizioneCont = cfCont.Descrizione,
                        desc = cf.Descrizione,
                        codiceCli = cfCont.Cd_CF
                    })
                    .Count();

                // Contacts whose code matches a CF record, regardless of agent; used as the
                // denominator for Partial.
                var allContacts = DC.Current.CF
                   .Join(DC.Current.CFContatto, cf => cf.Cd_CF, cfCont => cfCont.Cd_CF, (cf, cfCont) => new
                   {
                       descrizioneCont = cfCont.Descrizione,
                       desc = cf.Descrizione,
                       codiceCli = cfCont.Cd_CF
                   })
                   .Count();

                return Ok(new infosProperty
                {
                    Attivita = "contatti",
                    Partial = assignedContacts,
                    Total = allContacts
                });
            }
            else
            {
                // Compared for equality with Cd_Agente_1, so a code assigned only through another
                // agent field is not counted.
                var agentContacts = DC.Current.CF
                    .Where(w => w.Cd_Agente_1 == Cd_Agente)
                    .Join(DC.Current.CFContatto, cf => cf.Cd_CF, cfCont => cfCont.Cd_CF, (cf, cfCont) => new
                    {
                        descrizioneCont = cfCont.Descrizione,
                        desc = cf.Descrizione,
                        codiceCli = cfCont.Cd_CF
                    })
                    .Count();

                // Same total as the empty-code branch, so Partial can be read as a share of it.
                var allContacts = DC.Current.CF
                   .Join(DC.Current.CFContatto, cf => cf.Cd_CF, cfCont => cfCont.Cd_CF, (cf, cfCont) => new
                   {
                       descrizioneCont = cfCont.Descrizione,
                       desc = cf.Descrizione,
                       codiceCli = cfCont.Cd_CF
                   })
                   .Count();

                return Ok(new infosProperty
                {
                    Attivita = "contatti",
                    Partial = agentContacts,
                    Total = allContacts
                });
            }
        }
    }
}
