using System;
using PelsaVex.Mvc.Crud;

namespace PelsaVex.LogisticaFashion.Model
{
    /// <summary>
    /// Rappresenta un tipo documento.
    /// </summary>
    [Serializable]
    [OldTable("Do", "Cd_Do")]
    public class Do
    {
        /// <summary>
        /// Imposta e legge il codice informativo.
        /// </summary>
        [FieldName("Cd_Do")]
        public string Code { get; set; }

        /// <summary>
        /// Imposta e legge la descrizione informativa.
        /// </summary>
        [FieldName("Descrizione")]
        public string Description { get; set; }

        /// <summary>
        /// Imposta e legge il tipo documnto Dranotra (B, C, F, D).
        /// </summary>
        [FieldName("TipoDocumento")]
        public Char DocumentType { get; set; }

        /// <summary>
        /// Imposta e legge il tipo del fornitore (F, C).
        /// </summary>
        [FieldName("CliFor")]
        public Char PartnerType { get; set; }

        /// <summary>
        /// Imposta e legge se il tipo documento è abilitato alla logistica.
        /// </summary>
        [FieldName("xLogisticaAbilitaDDOperatore")]
        public Boolean EnabledForLogistica { get; set; }
  
    }
}
