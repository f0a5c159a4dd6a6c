/*
 * Constructs a CFContattoBase model, either empty or from its DBM entity.
 */
namespace Tornenix.ERP.CDM.CF
{
    public class CFContatto : CFContattoBase
    {
        public CFContatto()
        {
        }

        public CFContatto(Tornenix.ERP.DBM.CFContatto dbmEntity) : base(dbmEntity)
        {
        }
    }
}
