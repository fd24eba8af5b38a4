namespace BradeZo.AtomicTypes.Hyperboles
{
    /// <summary>
    /// Enumerates the Decca station types.
    /// </summary>
    public enum DeccaStationType
    {
        /// <summary>
        /// Represnts a master Deca station.
        /// </summary>
        Master,
        /// <summary>
        /// Represnts a red (secondary) Decca station.
        /// </summary>
        Red,
        /// <summary>
        /// Represnts a green (secondary) Decca station.
        /// </summary>
        Green,
        /// <summary>
        /// Represnts a purple (secondary) Decca station.
        /// </summary>
        Purple
    }
}
