/*
 * Maps DoAspBene rows to a code and a description. PickingList.ToXml writes this code as
 * cd_doaspbene.
 */
using System;
using PelsaVex.Mvc.Crud;

namespace PelsaVex.LogisticaFashion.Model
{
    [Serializable]
    [OldTable("DoAspBene")]
    public class Aspect
    {
        [FieldName("Cd_DoAspBene")]
        public string Code { get; set; }

        [FieldName("Descrizione")]
        public string Description { get; set; }

        
       
    }
}
