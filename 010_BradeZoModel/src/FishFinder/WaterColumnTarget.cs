/*
 * One water-column echo: transverse distance and altitude in metres, plus magnitude in decibels.
 */
namespace BradeZo.Model.FishFinder
{
    public class WaterColumnTarget
    {
        public float DistanceAlongTransversalAxisInMeter {get;set;}

        public float AltitudeInMeter { get; set; }

        public float MagnitudeInDecibel { get; set; }
    }
}
