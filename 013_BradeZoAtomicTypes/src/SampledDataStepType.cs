using System.Linq;

namespace BradeZo.AtomicTypes
{
    /// <summary>
    /// Enumerates the type of steps of measure.
    /// </summary>
    public enum SampledDataStepType
    {
        /// <summary>
        /// Small steps, such as measures taken with an instrument.
        /// </summary>
        Small,
        /// <summary>
        /// Large steps, such as estimates taken from a view or from a low durability weather.
        /// </summary>
        Large,
        Regular = Small
    }
}
