/*
 * Mirrors the native ring metadata record field by field. Sequential layout keeps declaration
 * order, so reordering, adding or resizing a field misreads every field after it.
 */
using System.Runtime.InteropServices;

namespace BradeZo.Model.Sonar
{
    [StructLayout(LayoutKind.Sequential)]
    public struct RalsabexSonarRingMetadata
    {
        public uint ping_no;
        public int ring_index;
        public RalsabexSonarScanType scan_type;
        public int range;
        public int effective_range;
        public int tilt;
        public int bearing1;
        public int bearing2;
        public int referenceHeading;
        public int sensorPositionOffsetX;
        public int sensorPositionOffsetY;
        public int total_beam_count;
        public int total_rings_count;
    }
}
