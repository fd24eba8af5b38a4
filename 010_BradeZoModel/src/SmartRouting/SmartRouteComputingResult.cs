/*
 * OK is 0, so a default-initialized result reads as success.
 */
namespace BradeZo.Model.SmartRouting
{
    public enum SmartRouteComputingResult
    {
        OK,
        CannotReachDestination,
        RouteIsTooLong,
        NotEnoughMemory,
        NoRoute,
        Aborted,
        Unknown
    }
}
