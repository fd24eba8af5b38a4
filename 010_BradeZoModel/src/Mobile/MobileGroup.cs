using System.Reflection;

namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Indicates which 'level' of ownship this mobile belongs to.
    /// </summary>
    [Obfuscation]
    public enum MobileGroup : byte
    {
        /// <summary>
        /// HighFrequencyTarget takes value 1 implicitly, between the two explicit values.
        /// </summary>
        LowFrequencyTarget = 0,
        HighFrequencyTarget,
        Ownship = 2
    }
}
