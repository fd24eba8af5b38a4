/*
 * Extends IPositioned with an altitude, given as a Distance, for objects placed in three
 * dimensions.
 */
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Framework
{
    public interface I3DPositioned: IPositioned
    {
        Distance Altitude { get; }
    }
}
