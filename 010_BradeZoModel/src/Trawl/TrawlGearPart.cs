/*
 * Invalid is 0, so an unset gear part reads as Invalid.
 */
namespace BradeZo.Model.Trawl
{
    public enum TrawlGearPart
    {
        Invalid,
        StarboardDoor,
        PortDoor,
        ClumpForTwinTrawl,
        StarboardClumpForTripleTrawl,
        PortClumpForTripleTrawl
    }
}
