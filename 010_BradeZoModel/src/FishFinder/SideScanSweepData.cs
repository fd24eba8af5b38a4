/*
 * Describes one side of a side-scan sweep: seabed depth, echo bytes, a start index that defaults
 * to zero, and a beam angle that starts Empty.
 */
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.FishFinder
{
    public class SideScanSweepData
    {
        public Distance SeabedDepth { get; set; }

        public byte[] Echo { get; set; }

        public int StartIndex { get; set; }

        public Angle BeamAngle { get; set; }

        public SideScanSweepData()
        {
            StartIndex = 0;
            BeamAngle = Angle.Empty;
        }
    }
}
