/*
 * Distinguishes no slack from slack at high or at low water.
 */
namespace BradeZo.Tide.BusinessObjects
{
    public enum SlackState
    {
        NotSlack,
        SlackHigh,
        SlackLow
    }
}
