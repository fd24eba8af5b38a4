/*
 * Buckets an acquiring time into four ranges, from less than 30 seconds (0) to more than 3 minutes
 * (3).
 */
using System.Reflection;

namespace BradeZo.Model.Mobile
{
    [Obfuscation(Exclude = false, Feature = VisualStudioConstants.EnumExclude)]
    public enum AcquiringTime
    {
        LessThan30Seconds = 0,
        LessThan1Minute = 1,
        LessThan3Minutes = 2,
        MoreThan3Minutes = 3,
    }
}
