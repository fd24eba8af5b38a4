/*
 * Pairs a requested sounder range with the current one; both are required, and a null for either
 * throws ArgumentNullException.
 */
using System;

namespace BradeZo.Model.FishFinder
{
    public sealed class SounderRangeInfo
    {
        public readonly SounderRangeData RequestedRange;
        public readonly SounderRangeData CurrentRangeData;

        public SounderRangeInfo(SounderRangeData requestedRangeData, SounderRangeData currentRangeData)
        {
            if(requestedRangeData == null)
            {
                throw new ArgumentNullException("requestedRangeData");
            }

            if (currentRangeData == null)
            {
                throw new ArgumentNullException("currentRangeData");
            }

            this.RequestedRange = requestedRangeData;
            this.CurrentRangeData = currentRangeData;
        }

        /// <summary>
        /// When only the current range is given, the requested range becomes
        /// SounderRangeData.CreateDefault(), so RequestedRange is never null.
        /// </summary>
        public SounderRangeInfo(SounderRangeData currentRangeData)
            : this(SounderRangeData.CreateDefault(), currentRangeData)
        { }
    }
}
