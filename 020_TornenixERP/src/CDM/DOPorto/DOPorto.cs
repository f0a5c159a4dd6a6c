/*
 * Concrete DOPorto entity type; both constructors hand off to DOPortoBase, which holds all the
 * mapped behavior.
 */
using System.Data.Linq;
using System.Dynamic;
using Tornenix.Extensions;
using Newtonsoft.Json;
using Tornenix.CDM;
using Tornenix.ERP.DBM;


namespace Tornenix.ERP.CDM.DOPorto
{
    public class DOPorto : DOPortoBase
    {
        public DOPorto() : base() { }
        public DOPorto(Tornenix.ERP.DBM.DOPorto dbmEntity) : base(dbmEntity) { }
    }
}
