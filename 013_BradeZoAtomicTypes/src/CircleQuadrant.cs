using System.Linq;

namespace BradeZo.AtomicTypes
{
    /// <summary>
    /// Represents a Quadrant of a circle.
    /// </summary>
    public enum CircleQuadrant
    {
        /// <summary>
        /// Represents the first quadrant of a circle, where angles go from 0° to 90°.
        /// </summary>
        First,
        /// <summary>
        /// Represents the second quadrant of a circle, where angles go from 90° to 180°.
        /// </summary>
        Second,
        /// <summary>
        /// Represents the third quadrant of a circle, where angles go from 180° to 270°.
        /// </summary>
        Third,
        /// <summary>
        /// Represents the fourth quadrant of a circle, where angles go from 270° to 360°.
        /// </summary>
        Fourth
    }
}
