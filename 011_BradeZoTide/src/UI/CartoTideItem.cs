using System;
using System.Collections.Generic;
using System.Reflection;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;
using BradeZo.Model;
using BradeZo.Tide.BusinessObjects;
using Boolean = System.Boolean;

namespace BradeZo.Tide.UI
{
    /// <summary>
    /// Colours used when drawing a tide graph; the struct holds no drawing logic.
    /// </summary>
    public struct ColorsForDrawGraph
    {
        /// <summary>
        /// One colour serves both the axes and their labels, so they cannot be set apart.
        /// </summary>
        public Core.Drawing.MxColor AxisAndTextColor;
        public Core.Drawing.MxColor BackgroundColor;
        public Core.Drawing.MxColor TideColor;
    }

    /// <summary>
    /// This struct contains all the data we need to draw the navigation window for each tide port
    /// </summary>
    public struct DataForDrawGraph
    {
        /// <exclude />
        [Obfuscation(Exclude = true)]
        public List<GraphTidePoint> tidePoints;

        /// <exclude />
        [Obfuscation(Exclude = true)]
        public Date instantDate;

        /// <exclude />
        [Obfuscation(Exclude = true)]
        public Date firstPreviousTideTime;

        /// <exclude />
        [Obfuscation(Exclude = true)]
        public Date firstNextTideTime;

        /// <exclude />
        [Obfuscation(Exclude = true)]
        public Date secondNextTideTime;

        /// <exclude />
        [Obfuscation(Exclude = true)]
        public Distance firstPreviousTideHeight;

        /// <exclude />
        [Obfuscation(Exclude = true)]
        public Distance firstNextTideHeight;

        /// <exclude />
        [Obfuscation(Exclude = true)]
        public Distance secondNextTideHeight;

        /// <exclude />
        [Obfuscation(Exclude = true)]
        public Distance minLevelWater;

        /// <exclude />
        [Obfuscation(Exclude = true)]
        public Distance maxLevelWater;

        /// <exclude />
        [Obfuscation(Exclude = true)]
        public Angle CurrentDirection;

        /// <exclude />
        [Obfuscation(Exclude = true)]
        public Speed CurrentSpeed;

        /// <exclude />
        [Obfuscation(Exclude = true)]
        public Distance CurrentHeight;
    }
}

namespace BradeZo.Tide.BusinessObjects
{
    /// <summary>
    /// The purpose of the class is to store in an optimized structure the infos about the secondary cartography tides (NoviforSecondaryTideInfos bitfield).
    /// The infos is stored this way to store more infos in a lighter structure.
    /// </summary>
    public class SecondaryTideInfos
    {
        /// <summary>
        /// Time offsets and height offset/factor pairs kept apart for high and low water, so each
        /// event kind can be corrected on its own.
        /// </summary>
        private readonly Duration _AddMaxTime;
        private readonly Duration _AddMinTime;
        private readonly Distance _AddMaxHeight;
        private readonly Distance _AddMinHeight;
        /// <summary>
        /// Plain multipliers with no unit, unlike the Distance and Duration offsets beside them.
        /// </summary>
        private readonly double _MultiplyMaxHeight;
        private readonly double _MultiplyMinHeight;

        public Duration AddMaxTime
        {
            get { return _AddMaxTime; }
        }

        public Duration AddMinTime
        {
            get { return _AddMinTime; }
        }

        public Distance AddMaxHeight
        {
            get { return _AddMaxHeight; }
        }

        public Distance AddMinHeight
        {
            get { return _AddMinHeight; }
        }

        public double MultiplyMaxHeight
        {
            get { return _MultiplyMaxHeight; }
        }

        public double MultiplyMinHeight
        {
            get { return _MultiplyMinHeight; }
        }

        /// <summary>
        /// All six values are fixed at construction; the type is immutable and can be shared
        /// between readers.
        /// </summary>
        public SecondaryTideInfos(Duration addMaxTime, Duration addMinTime, Distance addMaxHeight, Distance addMinHeight, double multiplyMaxHeight, double multiplyMinHeight)
        {
            this._AddMaxTime = addMaxTime;
            this._AddMinTime = addMinTime;
            this._AddMaxHeight = addMaxHeight;
            this._AddMinHeight = addMinHeight;
            this._MultiplyMaxHeight = multiplyMaxHeight;
            this._MultiplyMinHeight = multiplyMinHeight;
        }
    }
}
