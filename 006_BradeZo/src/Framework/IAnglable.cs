/*
 * Marks objects that expose a single Angle value.
 */
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Framework
{
    public interface IAnglable
    {
        Angle Angle { get; }
    }
}
