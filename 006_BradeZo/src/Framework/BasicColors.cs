/*
 * Named colors stored in one byte each, with None as the zero default and values running from 0 to
 * 19.
 */
using System.Reflection;

namespace BradeZo.Framework
{
    [Obfuscation(ApplyToMembers = false, Exclude = false, Feature = "-rename -encrypt -controlFlow -virtualization")]
    public enum BasicColors : byte
    {
        None = 0,
        Red = 1,
        Green = 2,
        Blue = 3,
        Cyan = 4,
        Magenta = 5,
        BlackOrWhite = 6,
        Pink = 7,
        LightGreen = 8,
        Yellow = 9,
        DarkBlue = 10,
        Orange = 11,
        /// <summary>
        /// Values jump from 11 to 13, so a raw byte of 12 cast to this enum has no name.
        /// </summary>
        LightBlue = 13,
        LightOrange = 14, // man_overboard
        DarkPurple = 15, // man_overboard
        LightMaroon = 16,  // man_overboard
        DarkMaroon = 17, // man_overboard
        LightGrey = 18,
        DarkGrey = 19
    }
}
