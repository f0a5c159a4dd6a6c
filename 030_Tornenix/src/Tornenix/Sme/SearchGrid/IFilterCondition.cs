using Tornenix.Sme.Core;
using System;

namespace Tornenix.Sme.SearchGrid
{
    /// <summary>
    /// Definizione minima di una condizione di filtro su una riga SearchGrid.
    /// </summary>
    public interface IFilterCondition
    {
        /// <summary>
        /// ClrType holds a type as text, not a System.Type, and FilterValue is an untyped Object. A
        /// consumer has to reconcile the two itself.
        /// </summary>
        String DataField { get; set; }

        /// <summary>
        /// Rappresentazione del tipo .NET associato al memebro
        /// </summary>
        String ClrType { get; set; }

        /// <summary>
        /// Valore digitato dall'utente nel campo di filtro associato alla
        /// colonna.
        /// </summary>
        Object FilterValue { get; set; }


        /// <summary>
        /// Determina operazione SQL di filtro da applicare.
        /// </summary>
        FilterMode FilterMode { get; set; }
    }
}
