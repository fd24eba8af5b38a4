/*
 * Position computation mode: Orthodromic (great circle) is 0 and the default, and Loxodromic
 * (rhumb line) is 1.
 */
using System.Reflection;

namespace BradeZo.Framework
{
    [Obfuscation(ApplyToMembers = false, Exclude = false, Feature = "-rename -encrypt -controlFlow -virtualization")]
    public enum PositionComputeMode
    {
        Orthodromic = 0,
        Loxodromic = 1
    }
}
