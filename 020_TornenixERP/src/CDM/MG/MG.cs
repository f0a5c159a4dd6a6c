/*
 * Concrete MG entity. All mapping, loading, validation and save behavior comes from MGBase, whose
 * two constructors it forwards to.
 */
namespace Tornenix.ERP.CDM.MG
{
    using Tornenix.CDM;
    using Tornenix.DBM;
    using Tornenix.ERP.DBM;
    using System.Data.Linq;

    public class MG : MGBase
    {
        public MG() : base()
        {
        }

        public MG(Tornenix.ERP.DBM.MG dbmEntity) : base(dbmEntity) { }
    }
}
