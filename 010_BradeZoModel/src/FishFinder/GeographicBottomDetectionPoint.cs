/*
 * Holds one georeferenced bottom detection with its position, altitude and backscatter. Each value
 * starts as its Empty value until a builder assigns it.
 */
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.FishFinder
{
    public class GeographicBottomDetectionPoint
    {
        public GeographicBottomDetectionPoint()
        {
            this.Position = Position.Empty;
            this.Altitude = Distance.Empty;
            this.Backscatter = Percentage.Empty;
        }

        public Position Position { get; set; }

        public Distance Altitude { get; set; }

        public Percentage Backscatter { get; set; }
    }
}
