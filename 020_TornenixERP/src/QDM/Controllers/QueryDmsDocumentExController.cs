/*
 * Serves DmsDocumentEx data under the Query/DmsDocumentEx route prefix. It overrides GetData from
 * QueryControllerBase with a projection that copies a fixed set of properties into new
 * DmsDocumentEx objects.
 */
using System.Linq;
using System.Web;
using System.Web.Http;
using Tornenix.ERP.DBM;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.QDM.Controllers
{
  [RoutePrefix("Query/DmsDocumentEx")]
  public class QueryDmsDocumentExController : Tornenix.Web.WebApi.QueryControllerBase<DmsDocumentEx, DC>
  {
    protected override IQueryable<DmsDocumentEx> GetData(DC dc)
    {
      // The Select is deferred, so nothing runs until the returned IQueryable is enumerated. Any
      // DmsDocumentEx property left out of this initializer keeps its default value in every
      // result, so a new output field must be added here.
      return dc.DmsDocumentEx.Select(e => new DmsDocumentEx { Ref_DmsTypeDescrizione = e.Ref_DmsTypeDescrizione, Ref_DmsClass2Ref_DmsClass1Descrizione = e.Ref_DmsClass2Ref_DmsClass1Descrizione, Ref_DmsClass2Descrizione = e.Ref_DmsClass2Descrizione, Descrizione = e.Descrizione, FileName = e.FileName, FileSize = e.FileSize, DocumentDate = e.DocumentDate, EntityId = e.EntityId, EntityTable = e.EntityTable, EntityIdNum = e.EntityIdNum, EntityIdStr = e.EntityIdStr, Ciphered = e.Ciphered, Use4Fepa = e.Use4Fepa, Tag = e.Tag, DmsClass3 = e.DmsClass3, Use4Peppol = e.Use4Peppol, Id_DmsDocument = e.Id_DmsDocument });
    }
  }
}
