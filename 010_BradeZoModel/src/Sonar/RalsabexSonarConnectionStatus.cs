/*
 * Disconnected is pinned to 0, so an unset status reads as Disconnected.
 */
namespace BradeZo.Model.Sonar
{
    public enum RalsabexSonarConnectionStatus
    {
        Disconnected=0,
        Connected,
        Transmit,
        Lost
    }
}
