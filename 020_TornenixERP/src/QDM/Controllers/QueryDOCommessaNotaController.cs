/*
 * Returns the Nota rows whose UsedBy is "DOCommessa", projected to Cd_Nota, Descrizione and
 * Id_Nota as DOCommessaNota; the base controller receives this query from GetData.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Http;
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.QDM.Controllers
{
    [RoutePrefix("Query/DOCommessaNota")]
    public class QueryDOCommessaNotaController : QueryControllerBase<DOCommessaNota, DC>
    {
        protected override IQueryable<DOCommessaNota> GetData(DC dc)
        {
            // UsedBy must match "DOCommessa" exactly, so notes with any other UsedBy value are
            // excluded.
            IQueryable<DBM.Nota> dOCommessaNota = dc.Nota.Where(el => el.UsedBy.Equals("DOCommessa"));
            return dOCommessaNota
                .Select(e => new DOCommessaNota
                {
                    Cd_Nota = e.Cd_Nota,
                    Descrizione = e.Descrizione,
                    Id_Nota = e.Id_Nota,
                });
        }
    }
}
