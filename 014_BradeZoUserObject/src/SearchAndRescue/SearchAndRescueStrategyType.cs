namespace BradeZo.UserObject.SearchAndRescue
{
    /// <summary>
    /// The Strategy to compute a pattern algorithm
    /// </summary>
    [System.Reflection.Obfuscation]
    public enum SearchAndRescueStrategyType
    {
        /// <summary>
        /// Squared spiral
        /// </summary>
        SquaredSpirale = 0,
        /// <summary>
        /// Survey
        /// </summary>
        Survey = 1,
        /// <summary>
        /// Star
        /// </summary>
        Star = 2,
        /// <summary>
        /// Sector
        /// </summary>
        Sector = 3
    }
}
