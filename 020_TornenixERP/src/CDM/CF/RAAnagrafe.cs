/*
 * Constructs a RAAnagrafeBase model, either empty or from its DBM entity.
 */
namespace Tornenix.ERP.CDM.CF
{
    public class RAAnagrafe : RAAnagrafeBase
    {
        public RAAnagrafe()
        {
        }

        public RAAnagrafe(Tornenix.ERP.DBM.RAAnagrafe dbmEntity) : base(dbmEntity)
        {
        }
    }
}
