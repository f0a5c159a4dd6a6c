using System;
using System.Threading;

namespace Vallarex.Dranotra.IXTEREN.Shared
{
    /// <summary>
    /// A value made by its factory on the first read of Value and kept; for use by one thread.
    /// </summary>
    public class SimpleLazy<T> : Lazy<T>
    {
        public SimpleLazy(Func<T> valueFactory) : base(valueFactory, LazyThreadSafetyMode.None)
        {
        }
    }
}
