/*
 * Declares Digital Selective Calling acknowledgement types, call categories from Routine (0) to
 * Distress (4), and expansion specifiers numbered 0 to 6.
 */
namespace BradeZo.Model.Mobile
{
    public enum DigitalSelectiveCallingAcknowledgementType
    {
        AcknowledgeRequest = 0,
        Acknowledgement = 1,
        Neither = 2,
    }

    /// <summary>
    /// Values rise with the priority of the call, so Distress has the largest value.
    /// </summary>
    public enum DigitalSelectiveCallingCategory
    {
        Routine = 0,
        ShipSBusiness = 1,
        Safety = 2,
        Urgency = 3,
        Distress = 4,
    }

    public enum DigitalSelectiveCallingExpansionSpecifier
    {
        EnhancedPositionResolution = 0,
        SourceAndDatumOfPosition = 1,
        CurrentSpeedOfVessel = 2,
        CurrentCourseOfVessel = 3,
        AdditionalStationIdentification = 4,
        EnhancedGeographicArea = 5,
        NumberOfPersonsOnboard = 6,
    }
}
