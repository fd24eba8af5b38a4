using System;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Geo;

// ReSharper disable CheckNamespace
namespace BradeZo.Model.Weather
// ReSharper restore CheckNamespace
{
    public static class BoundingBoxTool
    {
        #region BoundingBox

        /// <summary>
        /// Build a BoundingBox from topLeft and bottomRight POSITION consider they are part of another BoundingBox.
        /// Normalize X and Y and correct longitude calculus into X for the border case the point stand on both side 
        /// of the antimeridian.
        /// </summary>
        /// <param name="topLeft"></param>
        /// <param name="bottomRight"></param>
        /// <returns></returns>
        public static BoundingBox BuildBoundingBox(Position topLeft, Position bottomRight)
        {
            // Normalising first puts both X values in the same world span before they are
            // compared.
            topLeft = topLeft.Normalize();
            bottomRight = bottomRight.Normalize();

            // A right edge at or left of the left edge means the box crosses the antimeridian, so
            // the right edge is moved one world width east to keep the box ordered and narrow.
            if (bottomRight.X <= topLeft.X)
            {
                bottomRight =
                    Position.FromMercator(bottomRight.X + Position.MercatorEquatorialSizeInMeter, bottomRight.Y);
            }

            var bbox = new BoundingBox(topLeft, bottomRight);
            return bbox;
        }

        /// <summary>
        /// Adjust the earth position values of the top left and bottom right points
        /// so they both relatively lie on the same side of the earth, avoiding boundingboxes that cover the whole world.
        /// </summary>
        /// <param name="topLeft">Bounding box top left points</param>
        /// <param name="bottomRight">Bounding box bottom right points</param>
        public static void NormalizePositionsForBoundingBox(ref Position topLeft, ref Position bottomRight)
        {
            // Shifts the bottom-right X by a whole world width when the two points are more than
            // half a world apart, so the box takes the short way round.
            var shift = GetAntimeridianShift(topLeft.X, bottomRight.X);
            var minX = Math.Min(bottomRight.X + shift, topLeft.X);
            var maxX = Math.Max(bottomRight.X + shift, topLeft.X);
            // Min and max are taken so the result is well ordered even when the inputs arrive
            // swapped.
            var minY = Math.Min(bottomRight.Y, topLeft.Y);
            var maxY = Math.Max(bottomRight.Y, topLeft.Y);
            
            topLeft = Position.FromMercator(minX, maxY);
            bottomRight = Position.FromMercator(maxX, minY);
        }

        private static double GetAntimeridianShift(double povX, double objectPositionX)
        {
            double shift = 0;
            double wd = RclWorld.WorldSizeX;
            double hwd = wd / 2;
            var deltaX = objectPositionX - povX;

            // Example with a world width of 100: points at X 10 and 90 differ by 80, over 50, so
            // 100 is subtracted and the second point becomes -10.
            if (deltaX > hwd)
            {
                // ReSharper disable once PossibleLossOfFraction
                shift -= wd;
            }
            else if (deltaX < -hwd)
            {
                // ReSharper disable once PossibleLossOfFraction
                shift = wd;
            }

            return shift;
        }

        public static BoundingBox Clip(BoundingBox master, BoundingBox second, bool clipLatitude, bool clipLongitude)
        {
            // Boxes that do not intersect give BoundingBox.Empty.
            var bbox = BoundingBox.Empty;
            if (master.IntersectsWith(second))
            {
                double left;
                double right;
                // With longitude clipping off, the master's horizontal extent is kept whole.
                if (clipLongitude)
                {
                    left = Math.Max(master.Left, second.Left);
                    right = Math.Min(master.Right, second.Right);
                }
                else
                {
                    left = master.Left;
                    right = master.Right;
                }

                double top;
                double bottom;
                if (clipLatitude)
                {
                    // The float casts drop precision from the clipped top and bottom values.
                    top = (float) Math.Min(master.Top, second.Top);
                    bottom = (float)Math.Max(master.Bottom, second.Bottom);
                }
                else
                {
                    top = master.Top;
                    bottom = master.Bottom;
                }

                var topLeft = Position.FromMercator(left, top);
                var bottomRight = Position.FromMercator(right, bottom);

                // Rebuilt through BuildBoundingBox so an antimeridian-crossing result is
                // normalised again.
                bbox = BuildBoundingBox(topLeft, bottomRight);
            }

            return bbox;
        }

        #endregion BoundingBox
    }
}
