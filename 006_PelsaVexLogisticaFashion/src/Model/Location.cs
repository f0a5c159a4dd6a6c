using System;
using PelsaVex.Mvc.Crud;

namespace PelsaVex.LogisticaFashion.Model
{
    /// <summary>
    /// Rappresenta un'ubicazione in un determinato magazzino.
    /// <seealso cref="Warehouse"/>
    /// </summary>
    [Serializable]
    [OldTable("MGUbicazione", KeyFieldNameExtra1 = "Cd_MG")]
    public class Location
    {
        /// <summary>
        /// Imposta e legge il codice informativo dell'ubicazione.
        /// </summary>
        [FieldName("Cd_MGUbicazione")]
        public string Code { get; set; }

        /// <summary>
        /// Imposta e legge la descrizione informativa dell'ubicazione.
        /// </summary>
        [FieldName("Descrizione")]
        public string Description { get; set; }

        /// <summary>
        /// Imposta e legge il codice informativo del magazzino al quale appartiene l'ubicazione.
        /// </summary>
        [FieldName("Cd_MG")]
        public string WarehouseCode { get; set; }

    }
}
