namespace BradeZo.Tide
{
    /// <summary>
    /// Use to specify wich mode we want for the date projector
    /// </summary>
    public enum DateProjectorMode
    {
        /// <summary>
        /// We want the full version
        /// </summary>
        Full,

        /// <summary>
        /// We want the light version
        /// </summary>
        Light
    }
}
