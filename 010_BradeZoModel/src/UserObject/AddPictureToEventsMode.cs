/*
 * Off is 0, so the default value of this mode is Off.
 */
namespace BradeZo.Model.UserObject
{
    [System.Reflection.Obfuscation]
    public enum AddPictureToEventsMode
    {
        Off,
        Screenshot
    }
}
