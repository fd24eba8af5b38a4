/*
 * Describes the depth window of one sounder sweep: the depths of its top and bottom, the seabed
 * depth and the sweep index. FromFishFinderSweep builds it from a FishFinderSweep. Stretch scales
 * the window from a fixed top, and FromOther keeps only another instance's index with new depths.
 */
using System;
using System.Diagnostics;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.FishFinder
{
    [DebuggerDisplay("SweepIndex : {SweepIndex} : TopDepth : {TopDepth} - BottomDepth : {BottomDepth} - SeabedDepth : {SeabedDepth}")]
    public sealed class SweepData
    {
        /// <summary>
        /// Gets the depth of the top of the sweep.
        /// </summary>
        public Distance TopDepth { get; private set; }

        /// <summary>
        /// Gets the depth of the bottom of the sweep.
        /// </summary>
        public Distance BottomDepth { get; private set; }

        /// <summary>
        /// Gets the depth of the sea.
        /// </summary>
        public Distance SeabedDepth { get; private set; }
        
        /// <summary>
        /// Gets the number of the sweep.
        /// </summary>
        public long SweepIndex { get; private set; }

        /// <summary>
        /// Private, so instances come only from the static factories and Stretch; with private
        /// setters an instance does not change after construction.
        /// </summary>
        private SweepData(Int64 index, Distance topDepth, Distance bottomDepth, Distance seabedDepth)
        {
            this.TopDepth = topDepth;
            this.BottomDepth = bottomDepth;
            this.SeabedDepth = seabedDepth;
            this.SweepIndex = index;
        }

        public static SweepData FromFishFinderSweep(FishFinderSweep sweep)
        {
            // Usual case: the window starts at the sweep's Shift and spans Range below it.
            Distance topDepth = sweep.Shift;
            Distance bottomDepth = topDepth + sweep.Range;

            Int64 sweepIndex = sweep.Index;

            Distance seabedDepth = sweep.SeabedDepth;

            // A bottom-locked sweep is instead anchored on the seabed. Example: range 50 m,
            // DotOffset 300 of DotSize 400 and seabed 80 m give a shift of 12.5 m, a bottom of
            // 92.5 m and a top of 42.5 m, so the seabed sits 300/400 of the way down.
            if (sweep.BottomLockSweep)
            {
                Distance localSeabedShift = SweepData.ComputeSeabedShift(sweep.Range, sweep.DotOffset, sweep.DotSize);
                bottomDepth = seabedDepth + localSeabedShift;
                topDepth = bottomDepth - sweep.Range;
            }
            
            return new SweepData(sweepIndex, topDepth, bottomDepth, seabedDepth);
        }

        public SweepData Stretch(Single demoStretchRangeCoefficient)
        {
            // The top stays fixed and the span is multiplied: top 10 m, bottom 30 m and
            // coefficient 2 give a bottom of 50 m; seabed and index are kept.
            Distance topDepth = TopDepth;
            Distance range = BottomDepth - TopDepth;
            range *= demoStretchRangeCoefficient;
            Distance bottomDepth = TopDepth + range;

            Int64 sweepIndex = SweepIndex;

            Distance seabedDepth = SeabedDepth;

            return new SweepData(sweepIndex, topDepth, bottomDepth, seabedDepth);
        }


        public static SweepData FromOther(SweepData other, Distance topDepth, Distance bottomDepth, Distance seabedDepth)
        {
            Distance topShift = topDepth;

            Distance range = bottomDepth;

            Int64 sweepIndex = other.SweepIndex;

            Distance seabedDepthValue = seabedDepth;

            return new SweepData(sweepIndex, topShift, range, seabedDepthValue);
        }


        public static Distance ComputeSeabedShift(Distance range, Int32 dotOffset, Int32 dotSize)
        {
            // Distance from the seabed down to the bottom of the window: the share of dots after
            // dotOffset out of dotSize, times the range. The cast to double avoids integer
            // division, which would give 0 for any dotOffset below dotSize.
            var actualSeabedShift = range * (1 - (dotOffset / (double)dotSize));

            return actualSeabedShift;
        }
    }
}
