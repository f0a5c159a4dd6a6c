/*
 * Returns the extra contact details stored for one Cd_CF code through a single web API route. It
 * filters the CFEx rows on that code, copies six contact fields into a CFInfosAdding and sends
 * back the first match.
 */
using System.Linq;
using System.Web;
using System.Web.Http;
using Tornenix;
using Tornenix.ERP;
using System.Linq.Expressions;
using Tornenix.ERP.DBM;
using Tornenix.Remoting;
using Tornenix.Extensions;
using Newtonsoft.Json;
using System.Data.SqlClient;
using Tornenix.Data.Linq;

namespace Tornenix.ERP.SCR.CrudAgente
{
    [RoutePrefix("Screen/CrudAgente")]
    public class CrudAgenteController : Tornenix.Web.WebApi.ApiControllerBase
    {
        /// <summary>
        /// A flat response shape that holds only the six contact strings copied from a CFEx row.
        /// </summary>
        public class CFInfosAdding
        {
            public string Cellulare;
            public string Email;
            public string Email_Amministrazione;
            public string Indirizzo;
            public string Telefono;
            public string Url;
        }

        /// <summary>
        /// CrudAgente/GetCFEx Query ritornata allo Screen.
        /// </summary>
        /// <param name="Cd_CF">Serve per il filtraggio Where.</param>
        /// <returns>Collezione di tipo: CFInfosAdding</returns>
        [SmartRwRoute]
        public IHttpActionResult GetCFEx(string Cd_CF) {
            // FirstOrDefault yields null when no CFEx row has this Cd_CF. When several rows match,
            // only the first is used.
            var cfinfo = DC.Current.CFEx
                .Where(x => x.Cd_CF == Cd_CF)
                .Select(ss => new CFInfosAdding
                {
                    Cellulare = ss.Cellulare,
                    Email = ss.Email,
                    Email_Amministrazione = ss.Email_Amministrazione,
                    Indirizzo = ss.Indirizzo,
                    Telefono = ss.Telefono,
                    Url = ss.Url
                }
                )
                .FirstOrDefault();

            // A missing row therefore reaches the client as a null body rather than as an error.
            return Ok(cfinfo);
        }
    }
}
