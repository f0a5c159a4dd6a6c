/*
 * Compares reference-type objects by a key taken from each through a selector, using the key's
 * IEquatable Equals. The same reference, including two nulls, counts as equal, and exactly one
 * null does not.
 */
using System;
using System.Collections.Generic;

namespace Tornenix
{
    public class EqualityComparer<TObject, TKeySelector> : IEqualityComparer<TObject> 
                                                            where TObject : class
                                                            where TKeySelector : IEquatable<TKeySelector>
    {
        readonly Func<TObject, TKeySelector> keySelector;
        public EqualityComparer(Func<TObject, TKeySelector> keySelector)
        {
            this.keySelector = keySelector;
        }

        public bool Equals(TObject x, TObject y)
        {
            if (x == y)
            {
                return true;
            }
            if(x == null || y == null)
            {
                return false;
            }
            return keySelector(x).Equals(keySelector(y));
        }

        /// <summary>
        /// Hashes the selected key so that objects with equal keys hash alike; a null object or a
        /// null key hashes as 0.
        /// </summary>
        public int GetHashCode(TObject x)
        {
            if(x == null)
            {
                return 0;
            }
            TKeySelector key = keySelector(x);
            if (key == null)
            {
                return 0;
            }
            else
            {
                return key?.GetHashCode() ?? 0;
            }
        }
    }
}
