/*
 * Splits a sequence into consecutive fixed-size chunks, which CloudSynchronizationApi uses to
 * batch uploads.
 */
using System.Collections.Generic;
using System.Linq;

namespace BradeZo.UserObject.DataSynchronization
{
    public static class IEnumerableExtensionMethodsForBatch
    {
        /// <summary>
        /// Each full chunk is the buffer array itself, and a new array is allocated after it. The
        /// tail is cut with Take. For example, 12 items in chunks of 5 give 5, 5 and 2; an empty
        /// source yields nothing.
        /// </summary>
        public static IEnumerable<IEnumerable<T>> Batch<T>(this IEnumerable<T> source, int size)
        {
            var cache = (T[]) null;
            var rows = 0;
            foreach (var item in source)
            {
                if (cache == null)
                {
                    cache = new T[size];
                }
                cache[rows++] = item;
                if (rows == size)
                {
                    yield return cache;
                    cache = null;
                    rows = 0;
                }
            }
            if (cache != null && rows > 0)
            {
                yield return cache.Take(rows);
            }
        }
    }
}
