/*
 * Maps DoPorto rows to a code and a description. PickingList.ToXml writes this code as cd_doporto.
 */
using System;
using PelsaVex.Mvc.Crud;

namespace PelsaVex.LogisticaFashion.Model
{
    [Serializable]
    [OldTable("DoPorto")]
    public class DeliveryRule
    {
        [FieldName("Cd_DoPorto")]
        public string Code { get; set; }

        [FieldName("Descrizione")]
        public string Description { get; set; }

    }
}
