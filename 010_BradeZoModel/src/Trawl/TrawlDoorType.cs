/*
 * The source of door data; Live is 0 and is the default.
 */
namespace BradeZo.Model.Trawl
{
    public enum TrawlDoorType
    {
        Live,
        Simulated,
        Recorded
    }
}
