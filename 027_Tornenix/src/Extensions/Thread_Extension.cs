/*
 * Blocks the caller until every thread in the sequence has ended, joining each in turn in
 * enumeration order.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Tornenix.Extensions
{
    public static class Thread_Extension
    {
        public static void JoinAll(this IEnumerable<Thread> threads)
        {
            if (threads == null)
                throw new ArgumentNullException(nameof(threads));

            foreach (var thread in threads)
                thread.Join();
        }
    }
}
