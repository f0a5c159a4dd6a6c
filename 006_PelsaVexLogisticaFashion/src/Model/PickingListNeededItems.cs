/*
 * Pairs the needed article quantities with the available stock rows, each held as a Resultset.
 */
using PelsaVex.LogisticaFashion.Model;
using PelsaVex.Mvc.Crud;

namespace PelsaVex.LogisticaFashion.Model
{
    public class PickingListNeededItems
    {
        public Resultset<ItemNeeded> Needed { get; set; }

        public Resultset<ItemStock> Available { get; set; }

    }
}
