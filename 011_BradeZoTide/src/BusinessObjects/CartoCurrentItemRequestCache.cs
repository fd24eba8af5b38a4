/*
 * Pairs a current item with a box around the position it was requested for, so a later position
 * can be tested against that box.
 */
using System;
using System.Runtime.InteropServices;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;

namespace BradeZo.Tide.BusinessObjects
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct CartoCurrentItemRequestCache
    {
        private static readonly Angle _NorthWest = Angle.FromDegree(315);
        private static readonly Angle _SouthEast = Angle.FromDegree(135);
		
        private readonly BoundingBox BoundingBox;

        internal readonly CartoCurrentItem CurrentItem;

        public CartoCurrentItemRequestCache(CartoCurrentItem currentItem, Position currentItemPositionRequest, Distance currentCacheRangeMeters)
        {
            // Corners are placed the given distance away at bearings 315° and 135°, on one
            // diagonal through the requested position.
            BoundingBox = new BoundingBox(
                Calculator.EstimatePosition(currentItemPositionRequest, currentCacheRangeMeters, _NorthWest),
                Calculator.EstimatePosition(currentItemPositionRequest, currentCacheRangeMeters, _SouthEast));
            CurrentItem = currentItem;
        }

        /// <summary>
        /// Delegates to the box; the stored item is not consulted.
        /// </summary>
        public Boolean Contains(Position pos)
        {
            return BoundingBox.Contains(pos);
        }
    }
}
