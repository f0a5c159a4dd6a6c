using System;
using PelsaVex.Mvc.Crud;

namespace PelsaVex.LogisticaFashion.Model
{
    /// <summary>
    /// Rappresenta un documento.
    /// </summary>
    [Serializable]
    [OldTable("DoTes", "Id_DoTes")]
    public class DoTes
    {
        /// <summary>
        /// Imposta e legge l'identificativo.
        /// </summary>
        [FieldName("Id_DoTes")]
        public int Id { get; set; }

        /// <summary>
        /// Imposta e legge il codice informativo.
        /// </summary>
        [FieldName("Cd_Do")]
        public string DoCode { get; set; }

        /// <summary>
        /// Imposta e legge il numero informativo.
        /// </summary>
        [FieldName("NumeroDoc")]
        public int Number { get; set; }

        /// <summary>
        /// Imposta e legge la data del documento.
        /// </summary>
        [FieldName("DataDoc")]
        public DateTime Date { get; set; }
        
        /// <summary>
        /// Imposta e legge il codice informativo.
        /// </summary>
        [FieldName("Cd_CF")]
        public string PartnerCode { get; set; }
    }
}
