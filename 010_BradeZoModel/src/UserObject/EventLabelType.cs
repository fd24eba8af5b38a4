/*
 * None is last (3), so the default value is Prefix.
 */
namespace BradeZo.Model.UserObject
{
    [System.Reflection.Obfuscation]
    public enum EventLabelType
    {
        Prefix,
        Depth,
        SeaSurfaceTemperature,
        None
    }
}
