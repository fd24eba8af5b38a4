namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Internal DSC mode.
    /// </summary>
    public enum DigitalSelectiveCallingMode
    {
        /// <summary>
        /// Internal mode only, not carried in the DSC message, so these numbers need not match any
        /// wire code.
        /// </summary>
        Query = 0,
        Reply = 1,
        Automatic = 2
    }
}
