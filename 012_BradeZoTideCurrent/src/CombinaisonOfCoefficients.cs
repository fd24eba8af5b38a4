namespace BradeZo.TideCurrent
{
    /// <summary>
    /// Class to link the coefficient with the harmonic element
    /// </summary>
    internal class CombinaisonOfCoefficients
    {
        #region Fields

        /// <summary>
        /// The vector for each harmonic to process the output.
        /// </summary>
        public CoefficientForIterationCalculation combinaison;
        #endregion
    }
}
