using System.Collections.Generic;
using System.Linq;

namespace Vallarex.Dranotra.IXTEREN.Shared.Extensions
{
    /// <summary>
    /// Metodi di estensione per la valutazione IsIn
    /// </summary>
    public static class IsIn_Extension
    {
        /// <summary>
        /// Valuta se un oggetto di tipo T è contenuto nel set o meno
        /// </summary>
        /// <typeparam name="T">type di cui verificare l'appartenenza</typeparam>
        /// <param name="obj">Oggetto da vagliare</param>
        /// <param name="set">Set di appartenenza</param>
        /// <returns>Vero se l'oggetto è in set, falso in caso contrario</returns>
        public static bool IsIn<T>(this T obj, params T[] set)
        {
            // Uses default equality: 3.IsIn(1, 2, 3) is true, and a call with no values is always
            // false.
            return set.Contains(obj);
        }

        /// <summary>
        /// Valuta se un oggetto di tipo T è contenuto nel set o meno
        /// </summary>
        /// <typeparam name="T">type di cui verificare l'appartenenza</typeparam>
        /// <param name="obj">Oggetto da vagliare</param>
        /// <param name="set">Set di appartenenza</param>
        /// <returns>Vero se l'oggetto è in set, falso in caso contrario</returns>
        public static bool IsIn<T>(this T obj, IEnumerable<T> set)
        {
            // LINQ Contains uses the collection's own Contains when it implements ICollection, so
            // a set with a custom comparer keeps that comparer.
            return set.Contains(obj);
        }

        /// <summary>
        /// Valuta se un oggetto di tipo T è contenuto nel set o meno
        /// </summary>
        /// <typeparam name="T">type di cui verificare l'appartenenza</typeparam>
        /// <param name="obj">Oggetto da vagliare</param>
        /// <param name="set">Set di appartenenza</param>
        /// <returns>Vero se l'oggetto è in set, falso in caso contrario</returns>
        public static bool IsIn<T>(this T obj, HashSet<T> set)
        {
            // The lookup uses the HashSet's own comparer, not necessarily default equality.
            return set.Contains(obj);
        }

        /// <summary>
        /// Valuta se una stringa è contenuta in un array di stringhe
        /// </summary>
        /// <param name="obj">Stringa di cui verificare l'appartenenza ad un gruppo</param>
        /// <param name="set">Insieme delle stringhe di appartenenza</param>
        /// <returns>Vero se obj appartiene a set, falso in caso contrario</returns>
        public static bool IsIn(this string obj, string[] set, bool ignoreCase)
        {
            // Ignoring case uses the current culture, so the result can differ between machines,
            // unlike the IcIc overloads, which use the invariant culture.
            return !ignoreCase ? set.Contains(obj) : set.Contains(obj, System.StringComparer.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Valuta se una stringa è contenuta in una sequenza di stringhe
        /// </summary>
        /// <param name="obj">Stringa di cui verificare l'appartenenza a set</param>
        /// <param name="set">Sequenza stringhe</param>
        /// <returns>Vero se obj è un elemento di set, falso in caso contrario</returns>
        public static bool IsIn(this string obj, IEnumerable<string> set, bool ignoreCase)
        {
            // Ignoring case uses the current culture here as well; set ignoreCase to false for
            // exact, ordinal-style equality.
            return !ignoreCase ? set.Contains(obj) : set.Contains(obj, System.StringComparer.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Valuta se una stringa è contenuta in un array di stringhe
        /// </summary>
        /// <param name="obj">Stringa di cui verificare l'appartenenza ad un gruppo</param>
        /// <param name="set">Insieme delle stringhe di appartenenza</param>
        /// <returns>Vero se obj appartiene a set, falso in caso contrario</returns>
        public static bool IsInIcIc(this string obj, params string[] set)
        {
            // Comparison ignores case under the invariant culture, so the outcome does not depend
            // on machine settings.
            return set.Contains(obj, System.StringComparer.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Valuta se una stringa è contenuta in una sequenza di stringhe
        /// </summary>
        /// <param name="obj">Stringa di cui verificare l'appartenenza a set</param>
        /// <param name="set">Sequenza stringhe</param>
        /// <returns>Vero se obj è un elemento di set, falso in caso contrario</returns>
        public static bool IsInIcIc(this string obj, IEnumerable<string> set)
        {
            // Comparison ignores case under the invariant culture, the same as ContainsIcIc.
            return set.Contains(obj, System.StringComparer.InvariantCultureIgnoreCase);
        }
    }
}
