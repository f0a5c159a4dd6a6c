using System;
using PelsaVex.Mvc.Crud;

namespace PelsaVex.LogisticaFashion.Model
{
    /// <summary>
    /// Rappresenta un'unità di misura di un articolo.
    /// </summary>
    [Serializable]
    [OldTable("ARARMisura", "Cd_ARMisura", KeyFieldNameExtra1 = "Cd_AR")]
    public class UnitOfMeasure
    {
        /// <summary>
        /// Factor defaults to 1, so a new unit is neutral and its Description is just the code.
        /// </summary>
        public UnitOfMeasure()
        {
            Code = string.Empty;
            ItemCode = string.Empty;
            Factor = 1;
            IsDefault = false;
        }

        /// <summary>
        /// Imposta e legge il codice informativo di unità di misura secondaria.
        /// </summary>
        [FieldName("Cd_ARMisura")]
        public string Code { get; set; }

        /// <summary>
        /// Imposta e legge il codice informativo dell'articolo al quale è associato.
        /// </summary>
        [FieldName("Cd_AR")]
        public string ItemCode { get; set; }

        /// <summary>
        /// Imposta e legge il fattore di conversione rispetto all'unità di misura di movimentazione.
        /// </summary>
        [FieldName("UMFatt")]
        public decimal Factor { get; set; }

        /// <summary>
        /// Imposta e legge se questa unità di misura è quella di default per  l'articolo al quale è associata.
        /// </summary>
        [FieldName("DefaultMisura")]
        public bool IsDefault { get; set; }

        /// <summary>
        /// Restituisce una descrizione informativa contenente il codice e il fattore di conversione.
        /// </summary>
        public string Description
        {
            get
            {
                // A factor of 1 shows only the code; any other factor is appended, as in
                // "CF(x12)", using the shared quantity format.
                if (Factor == 1)
                {
                    return Code;
                }
                else {
                    return Code + "(x" + Factor.ToString(AppConfig.Shared.QuantityFormat) +")";
                }
            }
        }

       
    }
}
