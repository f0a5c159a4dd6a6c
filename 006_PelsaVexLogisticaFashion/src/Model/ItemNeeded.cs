/*
 * Maps DoRig rows, grouped by article code, to the total quantity still to be fulfilled.
 */
using System;
using PelsaVex.Mvc.Crud;

namespace PelsaVex.LogisticaFashion.Model
{
    [Serializable]
    [OldTable("DoRig", "Cd_AR")]
    public class ItemNeeded
    {
        [FieldName("Cd_AR")]
        public string Code { get; set; }

        /// <summary>
        /// Sums QtaEvadibile times FattoreToUM1 and reads the result as Quantita; the {prefix}
        /// placeholders stay in the expression as written.
        /// </summary>
        [FieldName("Sum({prefix}QtaEvadibile * {prefix}FattoreToUM1)", "Quantita")]
        public decimal Quantity { get; set; }


    }
}
