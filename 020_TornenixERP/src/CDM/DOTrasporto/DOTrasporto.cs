/*
 * Concrete Model and DOTrasporto types that inherit all loading, saving and field mapping from
 * their base classes.
 */
namespace Tornenix.ERP.CDM.DOTrasporto
{
    public class Model : ModelBase
    {
    }

    public class DOTrasporto : DOTrasportoBase
    {
        public DOTrasporto()
        {
        }

        public DOTrasporto(Tornenix.ERP.DBM.DOTrasporto dbmEntity) : base(dbmEntity)
        {
        }
    }
}
