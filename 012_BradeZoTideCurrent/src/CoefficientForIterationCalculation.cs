namespace BradeZo.TideCurrent
{
    /// <summary>
    /// Class to calculate T day, H angle, P angle and S angle
    /// modulo the number of iteration to compute
    /// </summary>
    internal class CoefficientForIterationCalculation
    {
        #region Fields

        /// <summary>
        /// The k tau.
        /// </summary>
        public int kTau;

        /// <summary>
        /// The k s.
        /// </summary>
        public int kS;

        /// <summary>
        /// The k h.
        /// </summary>
        public int kH;

        /// <summary>
        /// The k p.
        /// </summary>
        public int kP;
        #endregion
    }
}
