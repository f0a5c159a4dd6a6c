/*
 * Serves destination records under Query/CFPDest, keeping only those whose Cd_CF begins with "P",
 * and copies ten fields into each CFPDest.
 */
using Tornenix.ERP.DBM;
using System.Data.Linq;
using System;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.QDM.Controllers {
    [RoutePrefix("Query/CFPDest")]
    public class QueryCFPDestController : Tornenix.Web.WebApi.QueryControllerBase<CFPDest, Tornenix.ERP.DBM.DC> {

        protected override IQueryable<CFPDest> GetData(Tornenix.ERP.DBM.DC dc) {

            // This prefix is the only difference from the CFSDest query over the same CFDest
            // source: a Cd_CF of "P001" appears here, while "S001" appears only there.
            return from e in dc.CFDest.Where(el=> el.Cd_CF.StartsWith("P"))
                select new CFPDest() {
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
