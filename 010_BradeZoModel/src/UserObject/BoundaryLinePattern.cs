/*
 * Byte-backed, so it fits in one byte; its four values are 0 to 3.
 */
namespace BradeZo.Model.UserObject
{
    [System.Reflection.Obfuscation]
    public enum BoundaryLinePattern : byte
    {
        Plain, Dash, Dot, DashDot
    }
}
