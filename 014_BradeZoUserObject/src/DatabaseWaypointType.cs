/*
 * Byte-backed waypoint kinds as stored in the database; each member has an explicit value that is
 * stored, so members must not be renumbered.
 */
namespace BradeZo.UserObject
{
    [System.Reflection.Obfuscation]
    public enum DatabaseWaypointType : byte
    {
        BasicWaypoint = 0,
        RoutingWaypoint = 1,
        TextWaypoint = 2,
        DividerWaypoint = 3,
        LogbookPoint = 5,
        PhotoWaypoint = 6,
        FavoriteWaypoint = 7
    }
}
