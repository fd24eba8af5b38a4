/*
 * A plain mutable record of one navigation sample taken at RecordDate: position, course and
 * heading in true and magnetic form, speeds, depth, wind values, sea temperature, a bottom
 * classification stored as an int and the instantaneous fuel flow. It has no logic and no
 * defaults.
 */
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.DataRecorder
{
    public class ShipRecord
    {
        public Date RecordDate { get; set; }

        public Position Position { get; set; }

        public Angle CogTrue { get; set; }

        public Angle CogMag { get; set; }

        public Speed Sog { get; set; }

        public Angle HeadingTrue { get; set; }

        public Angle HeadingMag { get; set; }

        public Distance Depth { get; set; }

        public Speed SpeedThroughWater { get; set; }

        public Angle Awa { get; set; }
 
        public Speed Aws { get; set; }

        public Angle Twa { get; set; }

        public Speed Tws { get; set; }
        
        public Temperature Sst { get; set; }

        public int BottomClassificationInt { get; set; }

        public Flow InstantFuelConsumption { get; set; }
    }
}
