/*
 * Exception type for geometry validation failures; its three usual constructors forward to
 * Exception.
 */
using System;

namespace BradeZo.Geometries
{
    class MxGeometryValidationException
        : Exception
    {
        public MxGeometryValidationException()
        { }

        public MxGeometryValidationException(string message)
            : base(message)
        { }

        public MxGeometryValidationException(string message, Exception inner)
            : base(message, inner)
        { }
    }
}
