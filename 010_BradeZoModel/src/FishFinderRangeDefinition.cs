using System;
using System.Diagnostics;

using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model
{
    /// <summary>
    /// A struct that represents a range for fish finder
    /// </summary>
    [DebuggerDisplay("{ToString()}")]
    public struct FishFinderRangeDefinition : IEquatable<FishFinderRangeDefinition>
    {
        /// <summary>
        /// Empty instance
        /// </summary>
        public static readonly FishFinderRangeDefinition Empty = new FishFinderRangeDefinition(Distance.Empty, Distance.Empty, Distance.Empty, Distance.Empty);

        /// <summary>
        /// Creates an instance of <see cref="FishFinderRangeDefinition"/> from top depth and range
        /// </summary>
        /// <param name="topDepth">Top Depth</param>
        /// <param name="range">Range</param>
        /// <param name="sweepDisplayRange">Display range</param>
        /// <returns></returns>
        public static FishFinderRangeDefinition CreateFromTopDepthAndRange(BradeZo.AtomicTypes.Data.Distance topDepth, BradeZo.AtomicTypes.Data.Distance range, BradeZo.AtomicTypes.Data.Distance sweepDisplayRange)
        {
            // The bottom depth stays Empty unless both inputs are set. A partial definition never
            // gets a derived bottom.
            var bottomDepth = Distance.Empty;

            if (!topDepth.IsEmpty && !range.IsEmpty)
            {
                // For example, a top depth of 5 m and a range of 20 m give a bottom depth of 25 m.
                bottomDepth = topDepth + range;
            }

            return new FishFinderRangeDefinition(topDepth, range, bottomDepth, sweepDisplayRange);
        }

        /// <summary>
        /// Creates an instance of <see cref="FishFinderRangeDefinition"/> from top depth and bottom depth
        /// </summary>
        /// <param name="topDepth">Top Depth</param>
        /// <param name="bottomDepth">Bottom Depth</param>
        /// <param name="sweepDisplayRange">Display range</param>
        /// <returns></returns>
        public static FishFinderRangeDefinition CreateFromTopDepthAndBottomDepth(BradeZo.AtomicTypes.Data.Distance topDepth, BradeZo.AtomicTypes.Data.Distance bottomDepth, BradeZo.AtomicTypes.Data.Distance sweepDisplayRange)
        {
            var range = Distance.Empty;

            if (!topDepth.IsEmpty && !bottomDepth.IsEmpty)
            {
                // For example, a top of 5 m and a bottom of 25 m give a range of 20 m. Nothing
                // here checks that the bottom is below the top.
                range = bottomDepth - topDepth;
            }

            return new FishFinderRangeDefinition(topDepth, range, bottomDepth, sweepDisplayRange);
        }

        /// <summary>
        /// Initialize a <see cref="FishFinderRangeDefinition"/> instance with the specified values
        /// </summary>
        /// <param name="topDepth">Top Depth</param>
        /// <param name="range">Range</param>
        /// <param name="bottomDepth">Bottom Depth</param>
        /// <param name="sweepDisplayRange">Display range</param>
        private FishFinderRangeDefinition(Distance topDepth, Distance range, Distance bottomDepth, Distance sweepDisplayRange)
            : this()
        {
            // The constructor is private, so instances come only from the two factories or from
            // default. One of Range or BottomDepth is always derived from the other inputs.
            TopDepth = topDepth;
            Range = range;
            BottomDepth = bottomDepth;
            SweepDisplayRange = sweepDisplayRange;
        }

        /// <summary>
        /// Top depth of the range
        /// </summary>
        public Distance TopDepth { get; private set; }

        /// <summary>
        /// Range value
        /// </summary>
        public Distance Range { get; private set; }

        /// <summary>
        /// Range to display in Sweep (Little ruler on the right side of the screen)
        /// </summary>
        public Distance SweepDisplayRange { get; private set; }

        /// <summary>
        /// Bottom depth of the range
        /// </summary>
        public Distance BottomDepth { get; private set; }

        /// <summary>
        /// Determine if current instance is empty.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return Equals(Empty);
            }
        }

        /// <summary>
        /// Determine whether the specified System.Object is equal to this instance.
        /// </summary>
        /// <param name="other">The object to compare with the current object.</param>
        /// <returns>true if the specified System.Object is equal to this instance; otherwise, false.</returns>
        public bool Equals(FishFinderRangeDefinition other)
        {
            // Only TopDepth and Range are compared. BottomDepth follows from them in both
            // factories, and SweepDisplayRange does not take part in equality.
            return TopDepth == other.TopDepth && Range == other.Range;
        }

        /// <summary>
        /// Determine if objects are equals
        /// </summary>
        /// <param name="obj">Object to compare</param>
        /// <returns>True if objects are equals</returns>
        public override bool Equals(object obj)
        {
            return (obj is FishFinderRangeDefinition) && Equals((FishFinderRangeDefinition)obj);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            return TopDepth.GetHashCode() ^ Range.GetHashCode() ^ BottomDepth.GetHashCode();
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // An instance that equals Empty prints "Empty" instead of its fields.
            return IsEmpty ? "Empty" : string.Format("[{0} / {1}] => Range {2}", TopDepth, BottomDepth, Range);
        }

        /// <summary>
        /// Override the == operator to compare FishFinderRangeDefinition instances
        /// </summary>
        /// <param name="first">First instance to compare</param>
        /// <param name="second">Second instance to compared</param>
        /// <returns>True if the instances are equivalent</returns>
        public static bool operator ==(FishFinderRangeDefinition first, FishFinderRangeDefinition second)
        {
            return first.Equals(second);
        }

        /// <summary>
        /// Override the != operator to compare FishFinderRangeDefinition instances
        /// </summary>
        /// <param name="first">First instance to compare</param>
        /// <param name="second">Second instance to compared</param>
        /// <returns>True if the instances are not equivalent</returns>
        public static bool operator !=(FishFinderRangeDefinition first, FishFinderRangeDefinition second)
        {
            return !first.Equals(second);
        }
    }
}
