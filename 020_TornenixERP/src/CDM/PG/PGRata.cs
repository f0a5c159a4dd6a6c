/*
 * Adds only constructors to PGRataBase: an empty one, or one forwarding a DBM PGRata entity.
 */
using Tornenix.ERP.DBM;
using Tornenix.CDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.PG
{
  public class PGRata : PGRataBase
  {
    public PGRata()
    {
    }

    public PGRata(global::Tornenix.ERP.DBM.PGRata dbmEntity) : base(dbmEntity)
    {
    }
  }
}
