/*
 * Adds two queries to any IUserObject: whether its geometry may be edited, and an estimated size
 * that dispatches to the matching type's own GetApproximateSize.
 */
using System;

namespace BradeZo.Model.UserObject
{
    public static class UserObjectExtensions
    {
        public static bool CanModifyGeometry(this IUserObject userObject)
        {
            // Both the object and its layer must be unlocked; a null UserLayer, as left by two
            // NetCatch constructors, throws NullReferenceException.
            return !userObject.IsLocked && !userObject.UserLayer.Locked;
        }

        public static int GetApproximateSize(this IUserObject userObject)
        {
            var size = 0;

            // The type tests run in order and the first match wins, so a type deriving from an
            // earlier one is sized by that earlier formula.
            if (userObject is Route mark)
            {
                size += Route.GetApproximateSize(mark);
            }
            else if (userObject is Mark route)
            {
                size += Mark.GetApproximateSize(route);
            }
            else if (userObject is CircleBoundary circle)
            {
                size += CircleBoundary.GetApproximateSize(circle);
            }
            else if (userObject is PolylineBoundary boundary)
            {
                size += PolylineBoundary.GetApproximateSize(boundary);
            }
            else if (userObject is AnnotationMark annotationMark)
            {
                size += AnnotationMark.GetApproximateSize(annotationMark);
            }
            else if (userObject is PhotoMark photoMark)
            {
                size += PhotoMark.GetApproximateSize(photoMark);
            }
            else if (userObject is CatchMark catchMark)
            {
                size += CatchMark.GetApproximateSize(catchMark);
            }
            else if (userObject is NetCatch netCatch)
            {
                size += NetCatch.GetApproximateSize(netCatch);
            }
            else if (userObject is TripItem tripCatch)
            {
                size += TripItem.GetApproximateSize(tripCatch);
            }
            else
            {
                try
                {
                    throw new ArgumentException("userObject");
                }
                catch { }
            }
            // A type not listed above contributes nothing, so size is still 0 here.
            return size;
        }
    }
}
