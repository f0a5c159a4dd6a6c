namespace Vallarex.Dranotra.IXTEREN.Shared.Extensions
{
    /// <summary>
    /// Metodi di estensione per Int32
    /// </summary>
    public static class Int32_Extensions
    {
        /// <summary>
        /// Valuta se il integer è compreso tra min e max
        /// </summary>
        /// <param name="value">Valore intero da valutare</param>
        /// <param name="min">Valore minimo compreso</param>
        /// <param name="max">Valore massimo compreso</param>
        /// <returns>Vero se value è contenuto tra max e min, estremi inclusi</returns>
        public static bool Between(this int value, int min, int max)
        {
            // Both ends are inclusive: 5.Between(5, 10) is true. If min is greater than max, the
            // result is always false.
            return value >= min && value <= max;
        }
    }
}
