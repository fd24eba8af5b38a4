/*
 * Splits a list or dictionary into consecutive chunks of batchSize items, in enumeration order.
 * The chunks are produced lazily as the result is enumerated, and the last chunk holds the
 * remainder. Example: five items with batchSize 2 give [a, b], [c, d], [e].
 */
namespace BradeZo.Framework
{
    using System;
    using System.Collections.Generic;

    public static class BatchExtensions
    {
        public static IEnumerable<IList<T>> Batch<T>(this IList<T> collection, Int32 batchSize)
        {
            List<T> nextbatch = new List<T>(batchSize);
            foreach (T item in collection)
            {
                nextbatch.Add(item);
                // With batchSize 0 the count never equals it after an Add, so every item comes out
                // in one final batch.
                if (nextbatch.Count == batchSize)
                {
                    yield return nextbatch;
                    // A new list is made rather than clearing the old one, so batches already
                    // handed out keep their contents.
                    nextbatch = new List<T>(batchSize);
                }
            }

            if (nextbatch.Count > 0)
            {
                yield return nextbatch;
            }
        }

        public static IEnumerable<IList<KeyValuePair<T1, T2>>> Batch<T1, T2>(this IDictionary<T1, T2> dictionary, Int32 batchSize)
        {
            var nextbatch = new List<KeyValuePair<T1, T2>>(batchSize);
            foreach (var item in dictionary)
            {
                nextbatch.Add(item);
                if (nextbatch.Count == batchSize)
                {
                    yield return nextbatch;
                    nextbatch = new List<KeyValuePair<T1, T2>>(batchSize);
                }
            }

            if (nextbatch.Count > 0)
            {
                yield return nextbatch;
            }
        }
    }
}
