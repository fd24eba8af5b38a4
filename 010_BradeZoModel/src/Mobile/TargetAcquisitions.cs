namespace BradeZo.Model.Mobile
{
    using System;

    /// <summary>
    /// Acquisition type of the target.
    /// </summary>
    [Flags]
    public enum TargetAcquisitions : int
    {
        /// <summary>
        /// Flags: a target can be acquired several ways at once, for example Auto | Reported = 5.
        /// </summary>
        None = 0,
        Auto = 1,
        Manual = 2,
        Reported = 4
    }
}
