/*
 * Exception whose message reports the full name of type T as not a simple type.
 */
using System;

namespace Tornenix
{
    public class NotScalarException<T> : Exception
    {
        public NotScalarException()
            : base(typeof(T).FullName + " is not a simple type.")
        { }
    }
}
