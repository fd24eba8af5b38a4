/*
 * STOP is pinned to 0, so an unset value means STOP.
 */
namespace BradeZo.Model.UserObject
{
    [System.Reflection.Obfuscation]
    public enum EndOfRouteOperationAlternatives {
        STOP = 0,
        CONTINUE
    }
}
