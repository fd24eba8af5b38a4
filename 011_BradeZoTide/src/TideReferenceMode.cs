using System.Reflection;

namespace BradeZo.Tide
{
    /// <summary>
    /// Use to specify which algorithm we should use to define which reference tide to take for calculating the height (in meters) above the '0' zero from cartography
    /// </summary>
    [Obfuscation]
    public enum TideReferenceMode
    {
        /// <summary>
        /// We should select the reference tide automatically
        /// </summary>
        Automatic,

        /// <summary>
        /// We should select the reference tide manually from users configuration
        /// </summary>
        Manual
    }
}
