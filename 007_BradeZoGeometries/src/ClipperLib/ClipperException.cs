/*
 * Declares an internal exception whose constructors forward an optional message and inner
 * exception to Exception.
 */
using System;

namespace ClipperLib
{
    class ClipperException : Exception
    {
        public ClipperException(): base() { }
        public ClipperException(string message) : base(message) { }
        public ClipperException(string message, Exception inner) : base (message, inner) { }

    }
}
