/*
 * Plain crud for Lotto with two string type arguments and no custom queries.
 */
namespace PelsaVex.LogisticaFashion.Cruds
{
    using PelsaVex.LogisticaFashion.Model;
    using PelsaVex.Mvc.Crud;

    public class LottosCrud : ModelCrud<Lotto, string, string>
    {
        public LottosCrud(DranotraAdbDB database)
            : base("Lotto", database)
        {
        }
    }
}
