/*
 * Icon choices for a fleet target; Default is value 0 and so the default.
 */
using System.Reflection;

namespace BradeZo.Model.Mobile
{
    [Obfuscation]
    public enum FleetTargetIcon
    {
        Default,
        Icon1,
        Icon2,
        Icon3,
        Icon4,
        Icon5
    }
}
