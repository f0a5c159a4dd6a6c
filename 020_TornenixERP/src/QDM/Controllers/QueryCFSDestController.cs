/*
 * Serves destination records under Query/CFSDest, keeping only those whose Cd_CF begins with "S",
 * and copies ten fields into each CFSDest.
 */
using Tornenix.ERP.DBM;
using System.Data.Linq;
using System;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.QDM.Controllers {
    [RoutePrefix("Query/CFSDest")]
    public class QueryCFSDestController : Tornenix.Web.WebApi.QueryControllerBase<CFSDest, Tornenix.ERP.DBM.DC> {

        protected override IQueryable<CFSDest> GetData(Tornenix.ERP.DBM.DC dc) {

            // Same source and fields as the CFPDest query, which keeps the "P" codes instead; a
            // code starting with any other letter appears in neither.
            return from e in dc.CFDest.Where(el=>el.Cd_CF.StartsWith("S"))
                select new CFSDest() {
                    Cd_CF = e.Cd_CF,
					Cd_CFDest = e.Cd_CFDest,
					Descrizione = e.Descrizione,
					Indirizzo = e.Indirizzo,
					CAP = e.CAP,
					Localita = e.Localita,
					Cd_Provincia = e.Cd_Provincia,
					Cd_Nazione = e.Cd_Nazione,
					Cd_CFZona = e.Cd_CFZona,
					DefaultDestinazione = e.DefaultDestinazione,
                    };
        }
    } // End Class 
}// End Namespace
