/*
 * Sample of consuming an async stream. DelayedNumbers waits 300 ms, then yields an
 * already-completed task for each value from 0 to count-1. AsyncForEach awaits each task and
 * prints its value.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using static Tornenix.Extensions.AsyncForEachusageSample;


namespace Tornenix.Extensions
{
    internal static class AsyncForEachusageSample
    {
        public static async Task AsyncForEach()
        {
            await foreach (var nexGetSqFromIdTask in DelayedNumbers(10))
                Console.WriteLine(await nexGetSqFromIdTask);
        }



        /// <summary>
        /// A count of zero or less yields nothing and never delays.
        /// </summary>
        internal static async IAsyncEnumerable<Task<int>> DelayedNumbers(int count)
        {
            for (int i = 0; i < count; i++)
            {
                await Task.Delay(300);
                yield return Task.FromResult(i);
            }
        }
    }
}
