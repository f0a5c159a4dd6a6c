/*
 * Serves CGRic records under Query/CGRic, copying only Descrizione and Ud_CGRic into each result.
 */
using Tornenix.ERP.DBM;
using System.Data.Linq;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.QDM.Controllers {
    [RoutePrefix("Query/CGRic")]
    public class QueryCGRicController : Tornenix.Web.WebApi.QueryControllerBase<CGRic, Tornenix.ERP.DBM.DC> {

        protected override IQueryable<CGRic> GetData(Tornenix.ERP.DBM.DC dc) {

            // There is no filter, so every source row is returned unless the caller narrows the
            // query.
            return from e in dc.CGRic
                select new CGRic() {
                    Descrizione = e.Descrizione,
					Ud_CGRic = e.Ud_CGRic,
                    };
        }
    } // End Class 
}// End Namespace
