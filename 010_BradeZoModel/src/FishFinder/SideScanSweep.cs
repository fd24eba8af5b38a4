using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.FishFinder
{
    /// <summary>
    /// Equality and hash use Index only, so two sweeps with the same Index are equal whatever their
    /// data.
    /// </summary>
    public class SideScanSweep
    {
        public uint? PingId { get; set; }

        public SideScanSweepData PortSweep { get; set; }

        public SideScanSweepData StarSweep { get; set; }

        public Distance Range { get; set; }

        public Distance Shift { get; set; }

        public int DotSize { get; set; }

        /// <summary>
        /// Can be any integer value, but should be monotonically growing from one
        /// sweep to the next.
        /// If there is no more data arriving because of a loss of connection, the index does not change.
        /// If data arrives again, CurrentIndex increases.
        /// </summary>
        public long Index { get; set; }

        public Date Date { get; set; }

        /// <summary>
        /// Position of the transducer.
        /// </summary>
        public Position TransducerPosition { get; set; }

        /// <summary>
        /// True heading of the boat.
        /// </summary>
        public Angle BoatHeading { get; set; }
        
        public SideScanSweep()
        {
            TransducerPosition = Position.Empty;
            BoatHeading = Angle.Empty;
            Range = Distance.Empty;
            Shift = Distance.Zero;
            Date = Date.Empty;
        }

        public override bool Equals(object obj)
        {
            var other = obj as SideScanSweep;
            return other != null && other.Index == Index;
        }

        public override int GetHashCode()
        {
            // The cast truncates a long Index, so distinct indices can share a hash; equality
            // still tells them apart.
            return (int)Index;
        }
    }
}
