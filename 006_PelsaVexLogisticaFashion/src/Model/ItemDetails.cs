using System;
using PelsaVex.Mvc.Crud;

namespace PelsaVex.LogisticaFashion.Model
{
    /// <summary>
    /// Rappresenta un articolo.
    /// </summary>
    [Serializable]
    [OldTable("AR")]
    public class ItemDetails
    {
        /// <summary>
        /// Imposta e legge il codice informativo.
        /// </summary>
        [FieldName("Cd_AR")]
        public string Code { get; set; }

        /// <summary>
        /// Imposta e legge la descrizione informativa.
        /// </summary>
        [FieldName("Descrizione")]
        public string Description { get; set; }

        
    }
}
