/*
 * Marks a serializable warehouse record with table MG and columns Cd_MG, Descrizione and NoteMG
 * for its code, description and notes.
 */
using System;
using System.Web;
using PelsaVex.Mvc;
using PelsaVex.Mvc.Crud;
namespace PelsaVex.LogisticaFashion.Model
{   
    [Serializable]
    [OldTable("MG")]
    public class Warehouse
    {
        [FieldName("Cd_MG")]
        public string Code { get; set; }

        [FieldName("Descrizione")]
        public string Description { get; set; }

        [FieldName("NoteMG")]
        public string Notes { get; set; }
    }

    
}
