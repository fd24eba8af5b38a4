/*
 * Sources of a position fix, numbered 0 to 9 without gaps; Gps at 0 is the default of an unset
 * field.
 */
namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Position fixing device source.
    /// </summary>
    public enum PositionFixingDevice : int
    {
        Gps = 0,
        Glonass = 1,
        CombinedGpsGlonass = 2,
        CombinedGpsSbas = 3,
        CombinedGpsSbasGlonass = 4,
        LoranC = 5,
        Chayka = 6,
        IntegratedNavigationSystem = 7,
        Surveyed = 8,
        Galileo = 9
    }
}
