/*
 * Serves the ArSituazioneMgDocs rows under the Query/ArSituazioneMgDocs route through the GetData
 * override, which reads from the dc argument. No filter is applied, so every source row is
 * projected into a new ArSituazioneMgDocs.
 */
using Tornenix.ERP.DBM;
using System.Data.Linq;
using System.Linq;
using System.Web.Http;

namespace Tornenix.ERP.QDM.Controllers {
    [RoutePrefix("Query/ArSituazioneMgDocs")]
    public class QueryArSituazioneMgDocsController : Tornenix.Web.WebApi.QueryControllerBase<ArSituazioneMgDocs, Tornenix.ERP.DBM.DC> {

        /// <summary>
        /// Only builds the query without running it: because the result is IQueryable, any filter
        /// or paging added to it later becomes part of the same query before it executes.
        /// </summary>
        protected override IQueryable<ArSituazioneMgDocs> GetData(Tornenix.ERP.DBM.DC dc) {

            return from e in dc.ArSituazioneMgDocs
                select new ArSituazioneMgDocs() {
                    // Every column is copied one-to-one with no renaming or computation; a column
                    // added to the source but not listed here stays at its default value.
                    Cd_Agente_1 = e.Cd_Agente_1,
					Cd_AR = e.Cd_AR,
					Cd_MG = e.Cd_MG,
					CF = e.CF,
					Commessa = e.Commessa,
					DataConsegna = e.DataConsegna,
					DataDoc = e.DataDoc,
					DataMov = e.DataMov,
					Descrizione = e.Descrizione,
					EsAnno = e.EsAnno,
					Esecutivo = e.Esecutivo,
					Id_DoTes = e.Id_DoTes,
					Id_DoRig = e.Id_DoRig,
					Impegnato = e.Impegnato,
					Ordinato = e.Ordinato,
					NumeroDoc = e.NumeroDoc,
					TipoDocumento = e.TipoDocumento,
					TotDocumentoE = e.TotDocumentoE,
					TotDocumentoV = e.TotDocumentoV,
					Cd_Do = e.Cd_Do,
					Cd_CF = e.Cd_CF,
					Qta = e.Qta,
					Val = e.Val,
					DescAgente = e.DescAgente,
					Cd_ARMisura = e.Cd_ARMisura,
                    };
        }
    } // End Class 
}// End Namespace
