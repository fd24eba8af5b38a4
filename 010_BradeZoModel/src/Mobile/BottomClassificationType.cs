/*
 * Bottom types with explicit values: None is 0, then Mud, Sand, Rock and Gravel are 1 to 4.
 */
using System.Reflection;

namespace BradeZo.Model.Mobile
{
    [Obfuscation(Exclude = false, Feature = VisualStudioConstants.EnumExclude)]
    public enum BottomClassificationType
    {
        None = 0,
        Mud = 1,
        Sand = 2,
        Rock = 3,
        Gravel = 4,
    }
}
