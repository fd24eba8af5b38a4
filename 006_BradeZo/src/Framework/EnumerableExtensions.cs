/*
 * Finds the list element after or before a given item, with a fallback chosen by the caller when
 * the walk runs off either end. NextInfo.Standard returns the supplied default, and NextInfo.Cycle
 * wraps to the other end. Items are matched by calling Equals on each element in turn, so the
 * first equal element wins.
 */
namespace BradeZo.Framework
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Custom extensions for IEnumerable<T>
    /// </summary>
    public static class EnumerableExtensions
    {
        public enum NextInfo
        {
            /// <summary>
            /// Return the default item if not found
            /// </summary>
            Standard,
            /// <summary>
            /// Cycle between first and last element
            /// </summary>
            Cycle
        }

        /// <summary>
        /// Get the next item int the IList
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="container"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public static T GetNextItem<T>(this IList<T> container, T item)
        {
            // Forwards with default(T) and NextInfo.Standard, so the last element yields
            // default(T) instead of wrapping.
            return GetNextItem<T>(container, item, default(T), NextInfo.Standard);
        }

        public static T GetNextItem<T>(this IList<T> container, T item, T defaultItem, NextInfo nextInfo)
        {
            T result = defaultItem;
            int count = container.Count();
            if (count > 0)
            {
                int index = 0;
                for (; index < count; index++)
                {
                    // Equals is called on the list element, so a null element met before the match
                    // throws NullReferenceException.
                    if (container[index].Equals(item))
                    {
                        break;
                    }
                }
                // If the item was not found, the loop left index at count, so it becomes count + 1
                // and the fallback branch runs; an absent item behaves like the last one. Example:
                // [a, b, c] with b gives c, while c or a missing item gives defaultItem, or a
                // under Cycle.
                index++;
                if (index < count)
                {
                    result = container[index];
                }
                else
                {
                    if (nextInfo == NextInfo.Cycle)
                    {
                        result = container[0];
                    }
                }
            }

            return result;
        }

        public static T GetPreviousItem<T>(this IList<T> container, T item, T defaultItem, NextInfo nextInfo)
        {
            T result = defaultItem;
            int count = container.Count();
            if (count > 0)
            {
                // First thing : find the item
                int index = 0;
                bool found = false;
                for (; index < count; index++)
                {
                    if (container[index].Equals(item))
                    {
                        found = true;
                        break;
                    }
                }

                // Unlike GetNextItem, a missing item throws here, but only for a non-empty list;
                // an empty list returns defaultItem.
                if (found)
                {
                    index--;
                    // Example: [a, b, c] with b gives a; with a the index becomes -1, giving
                    // defaultItem, or c under Cycle.
                    if (index >= 0)
                    {
                        result = container[index];
                    }
                    else
                    {
                        if (nextInfo == NextInfo.Cycle)
                        {
                            result = container[count - 1];
                        }
                    }
                }
                else
                {
                    throw new ArgumentOutOfRangeException("item");
                }
            }

            return result;
        }
    }
}
