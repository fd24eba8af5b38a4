/*
 * Chart color palettes as int values 0 to 3, with Standard as the zero default.
 */
using System.Reflection;

namespace BradeZo.Framework
{
    [Obfuscation(ApplyToMembers = false, Exclude = false, Feature = "-rename -encrypt -controlFlow -virtualization")]
    public enum ChartColorPalette
    {
        Standard = 0,
        S52 = 1,
        Sunlight = 2,
        Far = 3
    }
}
