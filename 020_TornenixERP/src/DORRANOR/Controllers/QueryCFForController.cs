/*
 * Exposes a read-only query over the CF table, restricted to rows whose TipoCF is "F" or "S" and
 * reshaped into the flat CFFor model served under the Query/CFFor route. GetData is the only
 * override given to QueryControllerBase, and it only builds a deferred IQueryable; nothing is
 * executed inside this class.
 */
using Tornenix.ERP.DBM;
using Tornenix.ERP.QDM;
using Tornenix.Web.WebApi;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.DORRANOR.Controllers
{
    [RoutePrefix("Query/CFFor")]
    public class QueryCFForController : QueryControllerBase<CFFor, DC>
    {
        protected override IQueryable<CFFor> GetData(DC dc)
        {
            // Rows with any other TipoCF are left out, and Ref_PG_Descrizione is read through the
            // related Ref_PG record, so the projection flattens that link into a single column.
            return dc.CF.Where(el => el.TipoCF.Equals("F") || el.TipoCF.Equals("S")).Select(e => new CFFor()
            {
                Cd_CF = e.Cd_CF,
                Descrizione = e.Descrizione,
                Indirizzo = e.Indirizzo,
                Localita = e.Localita,
                Cd_Provincia = e.Cd_Provincia,
                Cd_PG = e.Cd_PG,
                Cd_Nazione = e.Cd_Nazione,
                Ritenuta = e.Ritenuta,
                Obsoleto = e.Obsoleto,
                PartitaIva = e.PartitaIva,
                CodiceFiscale = e.CodiceFiscale,
                Cd_CFGruppo1 = e.Cd_CFGruppo1,
                Cd_CFGruppo2 = e.Cd_CFGruppo2,
                Cd_CFGruppo3 = e.Cd_CFGruppo3,
                Cd_CFClasse1 = e.Cd_CFClasse1,
                Cd_CFClasse2 = e.Cd_CFClasse2,
                Cd_CFClasse3 = e.Cd_CFClasse3,
                Cd_CFStato = e.Cd_CFStato,
                Iban = e.Iban,
                CAP = e.CAP,
                Cd_Agente_1 = e.Cd_Agente_1,
                Cd_Agente_2 = e.Cd_Agente_2,
                ConsumatoreFinale = e.ConsumatoreFinale,
                Elenchi = e.Elenchi,
                IvaSospesa = e.IvaSospesa,
                EntePubblico = e.EntePubblico,
                BicCode = e.BicCode,
                Ref_PG_Descrizione = e.Ref_PG.Descrizione,
                UE = e.UE,
                TipoCF = e.TipoCF
            });
        }
    }
}
