/*
 * Constructs a CFSedeBase model either empty or from its DBM entity.
 */
namespace Tornenix.ERP.CDM.CF
{
    public class CFSede : CFSedeBase
    {
        public CFSede()
        {
        }

        public CFSede(Tornenix.ERP.DBM.CFSede dbmEntity) : base(dbmEntity)
        {
        }
    }
}
