/*
 * Adds only two constructors to DORigPackListBase: an empty one, and one that hands the database
 * DORigPackList entity to the base.
 */
using Tornenix.ERP.DBM;
using System.Data.Linq;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.Extensions;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.DOTes
{
    public class DORigPackList : DORigPackListBase
    {
        public DORigPackList()
        {
        }

        public DORigPackList(Tornenix.ERP.DBM.DORigPackList dbmEntity) : base(dbmEntity)
        {
        }
    }
}
