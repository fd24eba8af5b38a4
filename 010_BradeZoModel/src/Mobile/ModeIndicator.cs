namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Mode indicator values coming from NMEA messages type 17 (global navigation satellite systems) and 29 (glonass).
    /// </summary>
    public enum ModeIndicator : ushort
    {
        /// <summary>
        /// NoFix is 0, so an unset field reads as no fix; the rest follow in order up to
        /// DataNotValid at 9.
        /// </summary>
        NoFix,
        Autonomous,
        Differential,
        Precise,
        RealTimeKinematic,
        FloatRealTimeKinematic,
        DeadReckoning,
        ManualInput,
        Simulator,
        DataNotValid
    }
}
