/*
 * A three-state zone setting; Off is 0 and is the default.
 */
namespace BradeZo.Model.UserObject
{
    [System.Reflection.Obfuscation]
    public enum AlarmZoneType {
        Off,
        On,
        Progressive
    }
}
