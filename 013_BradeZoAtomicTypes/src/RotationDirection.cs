namespace BradeZo.AtomicTypes
{
    /// <summary>
    /// Represents the direction of a rotation.
    /// </summary>
    public enum RotationDirection
    {
        /// <summary>
        /// The rotation is clockwise.
        /// </summary>
        Clockwise,
        /// <summary>
        /// The rotation is counterclockwise.
        /// </summary>
        Counterclockwise
    }
}
