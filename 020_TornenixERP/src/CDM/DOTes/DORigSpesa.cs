/*
 * Adds only two constructors to DORigSpesaBase: an empty one and one wrapping the database entity.
 */
namespace Tornenix.ERP.CDM.DOTes
{
    public class DORigSpesa : DORigSpesaBase
    {
        public DORigSpesa()
        {
        }

        public DORigSpesa(Tornenix.ERP.DBM.DORigSpesa dbmEntity) : base(dbmEntity)
        {
        }
    }
}
