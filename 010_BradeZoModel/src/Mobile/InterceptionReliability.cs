namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Indicate the reliability/accuracy of the interception mode computation.
    /// </summary>
    public enum InterceptionReliability
    {
        /// <summary>
        /// Ordered from best to worst, so a larger value means a less reliable interception.
        /// </summary>
        Good,
        Average,
        Poor
    }
}
