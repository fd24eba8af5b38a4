namespace BradeZo.TideCurrent
{
    /// <summary>
    /// Utility class to copy data from <see cref="CyclicalVariables" /> and
    /// converted in degree.
    /// </summary>
    internal class AstronomicArguments
    {
        #region Fields

        /// <summary>
        /// The t au radian.
        /// </summary>
        public double TauRadian;

        /// <summary>
        /// The s radian.
        /// </summary>
        public double SRadian;

        /// <summary>
        /// The h radian.
        /// </summary>
        public double HRadian;

        /// <summary>
        /// The p radian.
        /// </summary>
        public double PRadian;
        #endregion
    }
}
