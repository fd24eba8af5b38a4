/*
 * Full is 0, so the default density is Full.
 */
namespace BradeZo.Model.UserObject
{
    [System.Reflection.Obfuscation]
    public enum DensityAlternatives
    {
        Full, 
        High, 
        Medium, 
        Low
    }
}
