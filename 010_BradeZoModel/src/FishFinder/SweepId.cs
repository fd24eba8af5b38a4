/*
 * Identifies a FishFinderSweep by the SweepBuffer that holds it and its index there; two ids are
 * equal only when both the buffer and the index compare equal.
 */
namespace BradeZo.Model.FishFinder
{
    public struct SweepId : System.IEquatable<SweepId>
    {
        /// <summary>
        /// ~0 is -1, so Empty is a null buffer with index -1; default(SweepId) has index 0 and so
        /// is not Empty.
        /// </summary>
        static private readonly SweepId _Empty = new SweepId(null, ~0);

        public static SweepId Empty { get { return SweepId._Empty; } }

        private SweepBuffer<FishFinderSweep> _SweepBuffer;
        private long _SweepIndex;

        public SweepId(SweepBuffer<FishFinderSweep> sweepBuffer, long sweepIndex)
        {
            _SweepBuffer = sweepBuffer;
            _SweepIndex = sweepIndex;
        }

        public long SweepIndex
        {
            get { return _SweepIndex; }
        }

        public SweepBuffer<FishFinderSweep> SweepBuffer
        {
            get { return _SweepBuffer; }
        }

        public bool IsEmpty
        {
            get { return this.Equals(Empty); }
        }

        public bool Equals(SweepId other)
        {
            return (other._SweepBuffer == this._SweepBuffer) && (other._SweepIndex == this._SweepIndex);
        }

        public override bool Equals(object other)
        {
            return (other is SweepId) && this.Equals((SweepId)other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
