/*
 * Concrete SLTesto entity; its two constructors pass straight to SLTestoBase.
 */
namespace Tornenix.ERP.CDM.SL
{
    public class SLTesto : SLTestoBase
    {
        public SLTesto() : base()
        {
        }

        public SLTesto(Tornenix.ERP.DBM.SLTesto dbmEntity) : base(dbmEntity)
        {
        }
    }
}
