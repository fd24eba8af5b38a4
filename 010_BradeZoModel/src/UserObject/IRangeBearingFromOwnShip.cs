/*
 * Exposes the bearing and distance from own ship for any object that implements it.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.UserObject
{
    public interface IRangeBearingFromOwnShip
    {
        Heading BearingFromOwnShip { get; }
        Distance DistanceFromOwnShip { get; }
    }
}
