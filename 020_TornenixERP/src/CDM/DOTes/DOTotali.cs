/*
 * Adds only two constructors to DOTotaliBase: an empty one and one wrapping the database entity.
 */
namespace Tornenix.ERP.CDM.DOTes
{
    public class DOTotali : DOTotaliBase
    {
        public DOTotali()
        {
        }

        public DOTotali(Tornenix.ERP.DBM.DOTotali dbmEntity) : base(dbmEntity)
        {
        }
    }
}
