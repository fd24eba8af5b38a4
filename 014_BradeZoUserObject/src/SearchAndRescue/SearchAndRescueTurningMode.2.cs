namespace BradeZo.UserObject.SearchAndRescue
{

    /// <summary>
    /// Determines if the pattern turns with Zero leg radius starting from the Starboard, or from Port
    /// </summary>
    [System.Reflection.Obfuscation]
    public enum  SearchAndRescueTurningMode
    {
        /// <summary>
        /// Starboard
        /// </summary>
        Starboard = 0,
        /// <summary>
        /// Port
        /// </summary>
        Port = 1
    }
}
