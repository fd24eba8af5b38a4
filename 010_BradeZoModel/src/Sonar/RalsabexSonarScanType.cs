/*
 * Backed by int, matching the four-byte scan_type slot in RalsabexSonarRingMetadata.
 */
namespace BradeZo.Model.Sonar
{
    public enum RalsabexSonarScanType : int
    {
        H = 0,
        H2,
        V1,
        V1V2,
        S,
        _3D
    };
}
