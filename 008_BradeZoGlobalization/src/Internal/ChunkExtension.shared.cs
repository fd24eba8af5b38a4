using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace BradeZo.Globalization.Internal
{
    /// <summary>
    /// This class offers an extension method which makes it efficient to chunk an enumeration.
    /// </summary>
    internal static class ChunkExtension
    {
        /// <summary>
        /// Chinkifies, or splits, the underlying IEnemerable instance based on a chunk size.
        /// </summary>
        /// <typeparam name="T">The type handled by the IEnumerable</typeparam>
        /// <param name="source">The source to split.</param>
        /// <param name="size">The size of the chunks.</param>
        /// <returns>An enumeration of T which represents the minimal chunk(s) the source has been split into.</returns>
        /// <exception cref="ArgumentNullException">Thrown when the <paramref name="source"/> is null.</exception>
        /// <exception cref="ArgumentOutOfRangeException">Thrown when the <paramref name="size"/> passed in is lower than one.</exception>
        internal static IEnumerable<T[]> Chunkify<T>(this IEnumerable<T> source, int size)
        {
            // This check sits in an iterator, so it throws only when enumeration starts, not when
            // Chunkify is called.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (size < 1)
            {
                throw new ArgumentOutOfRangeException("size");
            }

            using (var iter = source.GetEnumerator())
            {
                while (iter.MoveNext())
                {
                    // A fresh array is made for each chunk, so a caller that keeps an earlier
                    // chunk does not see it overwritten.
                    T[] chunk = new T[size];
                    chunk[0] = iter.Current;

                    // The last chunk keeps its full length even when the source runs out. For
                    // example, 5 items with size 2 give [a,b], [c,d], [e,default]. An empty source
                    // yields no chunks.
                    for (int i = 1; i < size && iter.MoveNext(); i++)
                    {
                        chunk[i] = iter.Current;
                    }

                    yield return chunk;
                }
            }
        }
    }
}
