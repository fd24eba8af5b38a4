namespace BradeZo.AtomicTypes.Hyperboles
{
    /// <summary>
    /// Enumerates the types of Loran-A chains.
    /// </summary>
    public enum LoranAStationType
    {
        /// <summary>
        /// Represents a master Loran-A station.
        /// </summary>
        Master,

        /// <summary>
        /// Represents a slave (secondary) Loran-A station.
        /// </summary>
        Slave
    }
}
