using System.Diagnostics.CodeAnalysis;

namespace DravaNia
{
    /// <summary>
    /// Thin wrapper over Array.IndexOf using the default equality of T. A null array throws; for
    /// zero-based arrays a miss returns -1.
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnASingleLine",
        Justification = "Reviewed. Suppression is OK here.")]
    public static class ArrayExth
    {
        /// <summary>
        ///    Determines the index of a specific value in the System.Array using the Default genericequality comparer.
        /// </summary>
        /// <typeparam name="T">The type of the items.</typeparam>
        /// <param name="array">The array that contains the item.</param>
        /// <param name="value">The item to locate in the array.</param>
        /// <returns> The index of value if found in the entire array; otherwise, the lower bound of the array minus
        /// 1.</returns>
        public static int IndexOf<T>(this T[] array, T value) { return System.Array.IndexOf(array, value); }
    }
}
