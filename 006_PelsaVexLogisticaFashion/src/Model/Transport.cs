/*
 * Maps DoTrasporto rows to a code and a description. PickingList.ToXml writes this code as
 * cd_dotrasporto.
 */
using System;
using PelsaVex.Mvc.Crud;

namespace PelsaVex.LogisticaFashion.Model
{
    [Serializable]
    [OldTable("DoTrasporto")]
    public class Transport
    {
        [FieldName("Cd_DoTrasporto")]
        public string Code { get; set; }

        [FieldName("Descrizione")]
        public string Description { get; set; }

        
       
    }
}
