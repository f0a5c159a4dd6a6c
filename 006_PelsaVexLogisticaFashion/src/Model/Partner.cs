using System;
using PelsaVex.Mvc.Crud;

namespace PelsaVex.LogisticaFashion.Model
{
    /// <summary>
    /// Rappresenta un fornitore/cliente che sia.
    /// </summary>
    [Serializable]
    [OldTable("CF")]
    public class Partner
    {
        /// <summary>
        /// Imposta e legge il codice informativo del fornitore/cliente.
        /// </summary>
        [FieldName("Cd_CF")]
        public string Code { get; set; }

        /// <summary>
        /// Imposta e legge la descrizione informativa del fornitore/cliente.
        /// </summary>
        [FieldName("Descrizione")]
        public string Description { get; set; }

        /// <summary>
        /// Imposta e legge il tipo soggetto impostabile solo con 'C' o 'F'.
        /// </summary>
        [FieldName("TipoCF")]
        public Char PartnerType { get; set; }

    }
}
