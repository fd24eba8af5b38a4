/*
 * Adds to the base user-object contract a boundary's line pattern, flags, alarm-zone roles and
 * transparency, its area, and a test for whether a position lies inside.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;

namespace BradeZo.Model.UserObject
{
    public interface IBoundaryUserObject : IUserObject, IGeometryChanged, IBoundingBoxed
    {
        BoundaryLinePattern LinePattern { get; set; }
        BoundaryFlags Flags { get; set; }
        bool IsATargetAlarmZone { get; set; }
        bool IsAProximityAlarmZone { get; set; }

        byte Transparency { get; set; }

        double Area { get; }
        bool Contains(Position position);
        /// <summary>
        /// Declares UserLayer again with a setter, which hides the getter-only
        /// IUserObject.UserLayer when the object is accessed through this interface.
        /// </summary>
        UserLayer UserLayer { get; set; }
    }
}
