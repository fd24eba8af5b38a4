/*
 * Two simple holders for the positioning interfaces: one wraps a Position, the other a Position
 * plus an altitude Distance. The constructors set the values, and both stay writable.
 */
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Framework
{
    public class Positioned : IPositioned
    {
        public Positioned(Position position)
        {
            Position = position;
        }

        public Position Position { get; set; }
    }

    public class Simple3DPositioned : I3DPositioned, IPositioned
    {
        public Simple3DPositioned(Position position, Distance altitude)
        {
            Position = position;
            Altitude = altitude;
        }

        public Position Position { get; set; }

        public Distance Altitude { get; set; }
    }
}
