/*
 * Compares reference-type objects by a key that a caller-supplied function extracts, so LINQ set
 * operations treat objects with equal keys as the same item.
 */
using System;
using System.Collections.Generic;

namespace DravaNia
{
    public class EqualityComparer<TObject, TKeySelector> : IEqualityComparer<TObject>
        where TObject : class
        where TKeySelector : IEquatable<TKeySelector>
    {
        private readonly Func<TObject, TKeySelector> keySelector;

        public EqualityComparer(Func<TObject, TKeySelector> keySelector) { this.keySelector = keySelector; }

        public bool Equals(TObject x, TObject y)
        {
            // The same reference, including two nulls, is equal without calling the key selector.
            if (ReferenceEquals(x, y))
            {
                return true;
            }

            // Exactly one side is null here, so they differ; this also keeps null away from the
            // selector.
            if (x == null || y == null)
            {
                return false;
            }

            var kx = this.keySelector(x);
            var ky = this.keySelector(y);

            return kx.Equals(ky);
        }

        public int GetHashCode(TObject x)
        {
            if (x == null)
            {
                return 0;
            }

            var k = this.keySelector(x);

            // A null key hashes to 0, the same as a null object.
            return k?.GetHashCode() ?? 0;
        }
    }
}
