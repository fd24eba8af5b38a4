/*
 * Storage places numbered 0 to 2; ISettingManager takes one for each registered setting or
 * business object.
 */
using System.Reflection;

namespace BradeZo.Framework
{
    [Obfuscation(ApplyToMembers = false, Exclude = false, Feature = "-rename -encrypt -controlFlow -virtualization")]
    public enum StorageLocation
    {
        AllUser,
        CurrentUser,
        ApplicationPath
    }
}
