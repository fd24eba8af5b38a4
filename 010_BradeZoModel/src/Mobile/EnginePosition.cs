namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Engine position according to message type 15.
    /// </summary>
    public enum EnginePosition : long
    {
        /// <summary>
        /// Backed by long and numbered from zero in order; Empty (0) means no position was given.
        /// </summary>
        Empty,
        Port,
        PortCenter,
        Center,
        StarboardCenter,
        Starboard
    }
}
