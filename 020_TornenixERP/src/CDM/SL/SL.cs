/*
 * Concrete SL entity; its two constructors pass straight to SLBase.
 */
namespace Tornenix.ERP.CDM.SL
{
    public class SL : SLBase
    {
        public SL() : base()
        {
        }

        public SL(Tornenix.ERP.DBM.SL dbmEntity) : base(dbmEntity)
        {
        }
    }
}
