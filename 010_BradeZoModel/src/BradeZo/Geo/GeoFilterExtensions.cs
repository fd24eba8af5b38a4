/*
 * Reduces a GeoFilter request zone to a single bounding box, or to BoundingBox.Empty when the zone
 * is null.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.Model.Weather;

namespace BradeZo.Geo
{
    public static class GeoFilterExtensions
    {
        public static BoundingBox GetBoundingBox(this GeoFilter requestZone)
        {
            BoundingBox bb = BoundingBox.Empty;
            if (requestZone != null)
            {
                // A zone crossing the antimeridian is held as two rectangles. The merged box runs
                // from the first rectangle's top-left corner to the second's bottom-right corner,
                // so RclRects must hold at least two entries in that order.
                if (requestZone.AntiMeridian)
                {
                    BoundingBox bb1 = requestZone.RclRects[0].BoundingBox;
                    BoundingBox bb2 = requestZone.RclRects[1].BoundingBox;
                    var tl = bb1.TopLeft;
                    var br = bb2.BottomRight;
                    bb = BoundingBoxTool.BuildBoundingBox(tl, br);
                }
                else
                {
                    bb = requestZone.MeridianRect.BoundingBox;
                }
            }
            
            return bb;
        }
    }
}
