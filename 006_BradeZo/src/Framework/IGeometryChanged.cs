/*
 * Raises GeometryChanged with plain EventArgs, so listeners learn only that a change happened.
 */
using System;

namespace BradeZo.Framework
{
    public interface IGeometryChanged
    {
        event EventHandler GeometryChanged;
    }
}
