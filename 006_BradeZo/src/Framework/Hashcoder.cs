using System;
using BradeZo.AtomicTypes.Data;
namespace BradeZo.Framework
{
    /// <summary>
    /// Tools for generating HashCodes based on value
    /// </summary>
    public static partial class HashCoder
    {
        /// <summary>
        /// Hashcode of an int is the number itself
        /// </summary>
        /// <param name="i">Int to generate the hashCode from</param>
        /// <returns>Int corresponding to hashCode</returns>
        public static int Generate(int i)
        {
            return i;
        }

        /// <summary>
        /// Generate a HashCode for the given double
        /// </summary>
        /// <param name="d">Double to generate the hashcode from</param>
        /// <returns>Int corresponding to hashCode</returns>
        public unsafe static int Generate(double d)
        {
            // -0.0 and 0.0 compare equal but have different bits, so both are mapped to 0 here to
            // keep equal values on equal hashes.
            if (d == 0)
            {
                return 0;
            }
            // Reinterprets the IEEE 754 bits of the double, then folds the high 32 bits into the
            // low 32 with XOR.
            var asLong = *((long*)&d);
            return (int)asLong ^ (int)(asLong >> 32);
        }

        /// <summary>
        /// Generate a HashCode for the given bool
        /// </summary>
        /// <param name="b">Bool to generate the hashcode from</param>
        /// <returns>Int corresponding to hashCode</returns>
        public static int Generate(bool b)
        {
            return b ? 1 : 0;
        }

        /// <summary>
        /// Generate a HashCode for the given date
        /// </summary>
        /// <param name="date">Date to generate the hashcode from</param>
        /// <returns>Int corresponding to hashCode</returns>
        public static int Generate(Date date)
        {
            return date.GetHashCode();
        }

        /// <summary>
        /// Generate a HashCode for the given position
        /// </summary>
        /// <param name="position">position to generate the hashcode from</param>
        /// <returns>Int corresponding to hashCode</returns>
        public static int Generate(Position position)
        {
            // Values are truncated, so positions whose coordinates sum to the same integer part
            // share a hash, for example (1.2, 3.5) and (2.0, 2.9).
            return (int)(position.X + position.Y);
        }

        /// <summary>
        /// Generate a HashCode for the given distance
        /// </summary>
        /// <param name="distance">distance to generate the hashcode from</param>
        /// <returns>Int corresponding to hashCode</returns>
        public static int Generate(Distance distance)
        {
            return distance.GetHashCode();
        }

        /// <summary>
        /// Generate a HashCode for the given speed
        /// </summary>
        /// <param name="speed">speed to generate the hashcode from</param>
        /// <returns>Int corresponding to hashCode</returns>
        public static int Generate(Speed speed)
        {
            return speed.GetHashCode();
        }

        /// <summary>
        /// Generate a HashCode for the given guid
        /// </summary>
        /// <param name="g">guid to generate the hashcode from</param>
        /// <returns>Int corresponding to hashCode</returns>
        public static int Generate(Guid g)
        {
            // Calls the string overload declared in another part of this partial class, so equal
            // GUIDs give equal hashes.
            return Generate(g.ToString("D")); // Hashcode is then based on the Guid string representation
        }
    }
}
