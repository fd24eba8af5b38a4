/*
 * Ordered as Safe 0, Warning 1 and Danger 2.
 */
namespace BradeZo.Model.UserObject
{
    public enum AnchorWatchStatus
    {
        Safe,
        Warning,
        Danger
    }
}
