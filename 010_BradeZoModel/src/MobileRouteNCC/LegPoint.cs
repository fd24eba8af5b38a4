/*
 * Pairs a route position with a tidal current id; Empty uses Position.Empty and id -1.
 */
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.MobileRouteNCC
{
    public struct LegPoint
    {
        public Position Position;
        public int TidalCurrentId;
        public static readonly LegPoint Empty = new LegPoint { Position = Position.Empty, TidalCurrentId = -1 };
    }
}
