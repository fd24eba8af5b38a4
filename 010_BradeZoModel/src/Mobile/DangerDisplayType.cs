/*
 * Danger display states, from no danger (0) to a danger not yet acknowledged (2).
 */
namespace BradeZo.Model.Mobile
{
    public enum DangerDisplayType
    {
        NoDanger = 0,
        DangerAcknowledged = 1,
        DangerNonAcknowledged = 2,
    }
}
