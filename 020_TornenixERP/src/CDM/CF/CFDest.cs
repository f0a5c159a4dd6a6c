/*
 * Constructs a CFDestBase model either empty or from its DBM entity.
 */
namespace Tornenix.ERP.CDM.CF
{
    public class CFDest : CFDestBase
    {
        public CFDest()
        {
        }

        public CFDest(Tornenix.ERP.DBM.CFDest dbmEntity) : base(dbmEntity)
        {
        }
    }
}
