/*
 * Concrete ARGruppo3 entity over ARGruppo3Base, built either empty or around an existing DBM
 * ARGruppo3 row passed to the base.
 */
using System.Data.Linq;
using System.Linq.Expressions;
using System.Dynamic;
using Tornenix.Extensions;
using Tornenix.Serialization;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.CDM.ARGruppo3
{
    public class ARGruppo3 : ARGruppo3Base
    {
        public ARGruppo3() { }
        public ARGruppo3(Tornenix.ERP.DBM.ARGruppo3 dbmEntity) : base(dbmEntity) { }
    }
}
