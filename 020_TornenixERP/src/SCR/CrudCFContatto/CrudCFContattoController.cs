using System;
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

namespace Tornenix.ERP.SCR.CrudCFContatto
{
    [RoutePrefix("Screen/CrudCFContatto")]
    public class CrudCFContattoController : Tornenix.Web.WebApi.ApiControllerBase
    {
        /// <summary>
        /// CrudCFContatto/GetTipiContatto Query ritornata allo Screen.
        /// </summary>
        /// <param name="Cd_CF">Serve per il filtraggio Where.</param>
        /// <returns>Collezione di tipo: IQueryable,.
        /// Select da Join, Where, </returns>
        [SmartRwRoute]
        public IHttpActionResult GetTipiContatto(string Cd_CF)
        {
            //e.Id_CFContattoTipo = -5 => sysCF_Contatto_Spedizione per cui nn deve caricare le righe -5 > x < 0
            //e.Id_CFContattoTipo = -6 => sysCF_Contatto_Fatturazione per cui nn deve caricare le righe -6 > x < 0

            var hasDest = !Tornenix.ERP.DBM.DC.Current.CFDest
                .Join(Tornenix.ERP.DBM.DC.Current.CFContatto,
                    d => new { d.Cd_CF ,d.Cd_CFDest },
                    c => new { c.Cd_CF,c.Cd_CFDest },
                    (d, c) => new { dest = d, cont = c })
                .Where(o => o.dest.Cd_CF == Cd_CF && o.cont.Id_CFContattoTipo == -5)
                .Select(o => 1).IsNull();

            // Without a destination the customer's types from -4 to -1 are removed; with one,
            // those from -5 to -1.
            var exclude = (from cont in DC.Current.CFContatto
                          where cont.Cd_CF == Cd_CF
                                && cont.Id_CFContattoTipo > (hasDest ? -6 : -5) // -6: se la destinazione esiste sono indisponibili tutti i valori tra -6 escluso e -1 incluso
                                && cont.Id_CFContattoTipo < 0
                          select cont.Id_CFContattoTipo).Distinct();


            // This keeps every contact type except those the customer already holds in the
            // excluded range. Types outside that range stay available even when already used.
            var itipi = from tipi in DC.Current.CFContattoTipo
                        where !exclude.Contains(tipi.Id_CFContattoTipo)
                        select new
                        {
                            // cod and key both carry the id because the screen reads the same
                            // value under two names.
                            cod = tipi.Id_CFContattoTipo,
                            key = tipi.Id_CFContattoTipo,
                            val = tipi.Descrizione
                        };

            return Ok(itipi);
        }
    }
}
