using System;
using System.Collections.Generic;
using System.Linq;

namespace Tornenix.Sme.Core.Extensions
{
    public static class Enums
    {
        /// <summary>
        /// Restituisce tutti i valori dell'enumerazione T.
        /// </summary>
        public static IEnumerable<T> Get<T>()
        {
            // Throws ArgumentException when T is not an enum type; the values are in ascending
            // order of their underlying unsigned magnitude.
            return Enum.GetValues(typeof (T)).Cast<T>();
        }
    }
}
