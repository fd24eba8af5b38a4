/*
 * Exposes a Position; I3DPositioned extends it with an altitude.
 */
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Framework
{
    public interface IPositioned
    {
        Position Position { get; }
    }
}
