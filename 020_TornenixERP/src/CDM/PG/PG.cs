/*
 * Adds only constructors to PGBase: an empty one, or one forwarding a DBM PG entity.
 */
using Tornenix.ERP.DBM;
using Tornenix.CDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.PG
{
  public class PG : PGBase
  {
    public PG()
    {
    }

    public PG(global::Tornenix.ERP.DBM.PG dbmEntity) : base(dbmEntity)
    {
    }
  }
}
