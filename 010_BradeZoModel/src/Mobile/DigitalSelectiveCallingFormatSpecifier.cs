namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Format specifier.
    /// </summary>
    public enum DigitalSelectiveCallingFormatSpecifier
    {
        /// <summary>
        /// Geographical area.
        /// </summary>
        GeographicalArea = 0,

        /// <summary>
        /// Distress.
        /// </summary>
        Distress = 1,

        /// <summary>
        /// Ships having common interest.
        /// </summary>
        ShipsHavingCommonInterest = 2,

        /// <summary>
        /// All ships.
        /// </summary>
        AllShips = 3,

        /// <summary>
        /// Individual stations.
        /// </summary>
        IndividualStations = 4,

        /// <summary>
        /// Reserved for national non-calling purposes.
        /// </summary>
        ReservedForNationalNonCallingPurpose = 5,

        /// <summary>
        /// Individual station semiautomatic service.
        /// </summary>
        IndividualStationSemiautomaticService = 6
    }
}
