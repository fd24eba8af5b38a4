namespace BradeZo.Model.Mobile
{
    using AtomicTypes.Data;

    /// <summary>
    /// Represents a point on a target trail
    /// </summary>
    public struct TargetTrailPoint
    {
        /// <summary>
        /// Position and Date are kept together so each trail point records where the target was and
        /// when.
        /// </summary>
        public Position Position;
        public Date Date;
    }
}
