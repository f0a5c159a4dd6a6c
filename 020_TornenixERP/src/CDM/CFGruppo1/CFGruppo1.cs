/*
 * Concrete CFGruppo1 entity wrapper that adds only constructors to its generated base.
 */
namespace Tornenix.ERP.CDM.CFGruppo1
{
    using Ent = Tornenix.ERP.DBM;

    public class CFGruppo1 : CFGruppo1Base
    {
        public CFGruppo1()
        {
        }

        public CFGruppo1(Ent.CFGruppo1 dbmEntity) : base(dbmEntity)
        {
        }
    }
}
