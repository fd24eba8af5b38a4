using BradeZo.AtomicTypes.Internal;

namespace BradeZo.AtomicTypes
{
    /// <summary>Extends an Ellipsoid instance.</summary>
    public static class EllipsoidExtensions
    {
        /// <summary>Gets the IHO Id code to the specified Ellipsoid.</summary>
        public static string IdCode(this Ellipsoid instance)
        {
            // The lookup is fully delegated; the result for unknown ellipsoids is whatever
            // IhoGeodesy returns.
            return IhoGeodesy.GetEllipsoidIdCode(instance);
        }
    }
}
