using System;
using PelsaVex.Mvc.Crud;

namespace PelsaVex.LogisticaFashion.Model
{
    /// <summary>
    /// Rappresenta la disponibilità di un articolo avente le caratteristiche specificate.
    /// </summary>
    [Serializable]
    public class ItemStock
    {
        /// <summary>
        /// Imposta e legge il codice informativo dell'articolo al quale è associata la giacenza.
        /// </summary>
        [FieldName("Cd_AR")]
        public string Code { get; set; }

        /// <summary>
        /// Imposta e legge la descrizione informativa dell'articolo sul quale è contabilizzata la giacenza.
        /// </summary>
        [FieldName("Descrizione")]
        public string Description { get; set; }

        /// <summary>
        /// Imposta e legge il codice informativo del magazzino al quale è associata la giacenza.
        /// </summary>
        [FieldName("Cd_MG")]
        public string WarehouseCode { get; set; }

        /// <summary>
        /// Imposta e legge la descrizione informativa del magazzino al quale è associata la giacenza.
        /// </summary>
        [FieldName("Magazzino")]
        public string WarehouseDescription { get; set; }

        /// <summary>
        /// Imposta e legge il codice informativo dell'ubicazione alla quale è associata la giacenza.
        /// </summary>
        [FieldName("Cd_MGUbicazione")]
        public string LocationCode { get; set; }

        /// <summary>
        /// Imposta e legge la descrizione informativa dell'ubicazione alla quale è associata la giacenza.
        /// </summary>
        [FieldName("Ubicazione")]
        public string LocationDescription { get; set; }

        /// <summary>
        /// Imposta e legge il codice informativo del lotto al quale è associata la giacenza.
        /// </summary>
        [FieldName("Cd_ARLotto")]
        public string LottoCode { get; set; }

        /// <summary>
        /// Imposta e legge la descrizione informativa del lotto al quale è associata la giacenza.
        /// </summary>
        [FieldName("Lotto")]
        public string LottoDescription { get; set; }

        /// <summary>
        /// Imposta e legge la quantità disponibile.
        /// </summary>
        [FieldName("Quantita")]
        public decimal Stock { get; set; }

        /// <summary>
        /// Restituisce una descrizione testuale dell'ubicazione nella quale è disponibile la giacenza.
        /// </summary>
        public string LocationText
        {
            get
            {
                // If both description and code are present, the result is "Description(Code)". If
                // only the code is present, the code is returned. If the code is empty, an empty
                // string is returned even when a description exists.
                if (!String.IsNullOrEmpty(LocationDescription) && !String.IsNullOrEmpty(LocationCode))
                {
                    return LocationDescription + "(" + LocationCode + ")";
                }
                else if(!String.IsNullOrEmpty(LocationCode))
                {
                    return LocationCode;
                } else {
                    return String.Empty;
                }
            }
        }
    }
}
