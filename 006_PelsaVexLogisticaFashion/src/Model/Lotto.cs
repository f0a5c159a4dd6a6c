using System;
using PelsaVex.Mvc.Crud;

namespace PelsaVex.LogisticaFashion.Model
{
    /// <summary>
    /// Rappresenta un lotto di un determinato articolo.
    /// <seealso cref="Item"/>
    /// </summary>
    [Serializable]
    [OldTable("ARLotto", KeyFieldNameExtra1 = "Cd_AR")]
    public class Lotto
    {
        /// <summary>
        /// Imposta e legge il codice informativo.
        /// </summary>
        [FieldName("Cd_ARLotto")]
        public string Code { get; set; }

        /// <summary>
        /// Imposta e legge la descrizione.
        /// </summary>
        [FieldName("Descrizione")]
        public string Description { get; set; }

        /// <summary>
        /// Imposta e legge il codice informativo dell'articolo al quale appartiene il lotto.
        /// </summary>
        [FieldName("Cd_AR")]
        public string ItemCode { get; set; }
    }
}
