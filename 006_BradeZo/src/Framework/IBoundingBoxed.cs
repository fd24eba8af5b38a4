/*
 * Exposes an object's BoundingBox, taken from the composite data types.
 */
using BradeZo.AtomicTypes.CompositeData;

namespace BradeZo.Framework
{
    public interface IBoundingBoxed
    {
        BoundingBox BoundingBox { get; }
    }
}
