/*
 * Lists the second telecommand values of a DSC message, numbered 0 to 22 without gaps, alongside
 * the first telecommand.
 */
namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// The second telecomand of the DSC message.
    /// See <see cref="DigitalSelectiveCallingFormatSpecifier"/>.
    /// </summary>
    public enum DigitalSelectiveCallingSecondTelecommand
    {
        /// <summary>
        /// Values 0 to 9 name reasons a call cannot go ahead, 10 to 21 name the kind of traffic or
        /// data link, and NoInformation at 22 closes the range; an int outside 0 to 22 cast here
        /// gives an unnamed value.
        /// </summary>
        NoReasonGiven = 0,
        CongestionAtMaritimeSwitchingCenter = 1,
        Busy = 2,
        QueueIndication = 3,
        StationBarred = 4,
        NoOperatorAvailable = 5,
        OperatorTemporarilyUnavailable = 6,
        EquipmentDisabled = 7,
        UnableToUseProposedChannel = 8,
        UnableToUseProposedMode = 9,
        ShipAndAircraftAccordingToRRResolution18 = 10,
        MedicalTransports = 11,
        PayphoneOrPublicCallOffice = 12,
        FacsimileOrDataAccordingToItu1081 = 13,
        DataV21 = 14,
        DataV22 = 15,
        DataV22Bis = 16,
        DataV23 = 17,
        DataV26Bis = 18,
        DataV26Ter = 19,
        DataV27Ter = 20,
        DataV32 = 21,
        NoInformation = 22,
    }
}
