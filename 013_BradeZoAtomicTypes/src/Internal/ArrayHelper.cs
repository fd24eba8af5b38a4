/*
 * Turns arrays of three unit enums into arrays of their integer values, in the same order. The
 * results can then be passed where unit indexes are taken as ints, such as BaseConverter's
 * multi-unit Convert overloads.
 */
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Internal
{
    /// <summary>
    /// Convertor of enum types into ints.
    /// </summary>
    internal static class ArrayHelper
    {
        internal static int[] ChangeType(AngleUnit[] list)
        {
            // A null array gives null rather than throwing, and an empty array gives an empty one.
            if (list == null)
                return null;
            int[] result = new int[list.Length];
            for (int i = 0; i < list.Length; i++)
                result[i] = (int)list[i];
            return result;
        }
        internal static int[] ChangeType(DistanceUnit[] list)
        {
            if (list == null)
                return null;
            int[] result = new int[list.Length];
            for (int i = 0; i < list.Length; i++)
                result[i] = (int)list[i];
            return result;
        }
        internal static int[] ChangeType(DurationUnit[] list)
        {
            if (list == null)
                return null;
            int[] result = new int[list.Length];
            for (int i = 0; i < list.Length; i++)
                result[i] = (int)list[i];
            return result;
        }
    }
}
