/*
 * Enumerates results of a user object limit check; NoError, the first member, is the default value
 * 0.
 */
namespace BradeZo.Core
{
    public enum UserObjectLimitExceededReason
    {
        NoError,
        NumberOfPointObjects,
        NumberOfPolylineBoundaryObjects,
        NumberOfPointsInPolylineBoundaryObject,
        NumberOfRouteObjects,
        NumberOfPointsInRouteObject,
        OtherError
    }
}
