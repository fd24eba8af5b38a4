namespace BradeZo.Tide
{
    /// <summary>
    /// Use to give information about the time we want to increment or decrement
    /// </summary>
    public enum TimeType
    {
        /// <summary>
        /// Undefined time. For example, the time unit to increment|decrement indicated by the user was not defined
        /// </summary>
        Undefined,

        /// <summary>
        /// These units follow Undefined, so Undefined stays the default value 0.
        /// </summary>
        Year,

        Month,

        Day,

        Hour,
    }
}
