/*
 * Maps DoVettore rows to a code and a description. PickingList.ToXml writes this code as
 * cd_dovettore_1.
 */
using System;
using PelsaVex.Mvc.Crud;

namespace PelsaVex.LogisticaFashion.Model
{
    [Serializable]
    [OldTable("DoVettore")]
    public class Carrier
    {
        [FieldName("Cd_DoVettore")]
        public string Code { get; set; }

        [FieldName("Descrizione")]
        public string Description { get; set; }

        
       
    }
}
