/*
 * Empty subclass of DmsDocumentBase. DOTes.LoadDmsDocumentEntities creates one for each header.
 */
using System.Data.Linq;
using Tornenix.DBM;
using Tornenix.CDM;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.CDM.DOTes
{
    public class DmsDocument : DmsDocumentBase
    {
    }
}
