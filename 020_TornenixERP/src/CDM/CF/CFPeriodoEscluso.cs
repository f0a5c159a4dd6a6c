/*
 * Constructs a CFPeriodoEsclusoBase model, either empty or from its matching DBM entity.
 */
namespace Tornenix.ERP.CDM.CF
{
    public class CFPeriodoEscluso : CFPeriodoEsclusoBase
    {
        public CFPeriodoEscluso()
        {
        }

        public CFPeriodoEscluso(Tornenix.ERP.DBM.CFPeriodoEscluso dbmEntity) : base(dbmEntity)
        {
        }
    }
}
