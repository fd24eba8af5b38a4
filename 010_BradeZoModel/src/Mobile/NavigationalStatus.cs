/*
 * Navigational status values 0 to 15 without gaps; the reserved members' names run one below their
 * values (Reserved09 is 10), so match them by value.
 */
namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Navigational status based on NMEA message code 1.
    /// </summary>
    public enum NavigationalStatus
    {
        NotDefined = 0,
        UnderwayUsingEngine = 1,
        AtAnchor = 2,
        NotUnderCommand = 3,
        RestrictedManeuverability = 4,
        ConstrainedByHerDraught = 5,
        Moored = 6,
        Aground = 7,
        EngagedInFishing = 8,
        UnderwaySailing = 9,
        Reserved09 = 10,
        Reserved10 = 11,
        Reserved11 = 12,
        Reserved12 = 13,
        Reserved13 = 14,
        ActiveSearchAndRescueTransponder = 15
    }
}
