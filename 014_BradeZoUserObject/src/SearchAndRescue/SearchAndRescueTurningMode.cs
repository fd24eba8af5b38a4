/*
 * Side to which a search-and-rescue pattern turns; Starboard is the default.
 */
namespace BradeZo.UserObject.SearchAndRescue
{
    [System.Reflection.Obfuscation(Feature = "renaming")]
    public enum SearchAndRescueTurningMode
    {
        Starboard,
        Port
    }
}
