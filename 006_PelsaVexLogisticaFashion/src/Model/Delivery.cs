/*
 * Maps DoSped rows to a code and a description. PickingList.ToXml writes this code as cd_dosped.
 */
using System;
using PelsaVex.Mvc.Crud;

namespace PelsaVex.LogisticaFashion.Model
{
    [Serializable]
    [OldTable("DoSped")]
    public class Delivery
    {
        [FieldName("Cd_DoSped")]
        public string Code { get; set; }

        [FieldName("Descrizione")]
        public string Description { get; set; }

        
       
    }
}
