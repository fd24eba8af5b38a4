using System.Reflection;

namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Represent the position signal quality.
    /// </summary>
    [Obfuscation]
    public enum PositionSignalQuality : int
    {
        /// <summary>
        /// Larger values mean better quality; NotValid is 0.
        /// </summary>
        NotValid = 0,
        Poor = 1,
        Medium = 2,
        Good = 3
    }
}
