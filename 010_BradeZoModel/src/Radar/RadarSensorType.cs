/*
 * Unknown is 11 and later members are appended after it, so numeric order does not group related
 * types.
 */
namespace BradeZo.Model.Radar
{
    public enum RadarSensorType
    {
        None,
        Drs,
        Drs4Dl,
        Drs4DNxt,
        Drs6ANxt,
        DrsXClass,
        Far21x7,
        Far1407,
        Far3000,
        Koden,
        Thales,
        Unknown,
        Far15x3,
        Trident,
        Generic,
        Drs12ANxt,
        Drs25ANxt
    }
}
