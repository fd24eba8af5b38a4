/*
 * Bit flags combined per lookup. For example, Interpolable | PreviousIsFresh | NextIsSpoiled is
 * 0x1 | 0x2 | 0x10 = 0x13, and NoData is 0.
 */
using System;

namespace BradeZo.Model.Weather
{
    [Flags]
    public enum WeatherGridsStatus
    {
        NoData = 0,
        Interpolable = 0x1,
        PreviousIsFresh = 0x2,
        NextIsFresh = 0x4,
        PreviousIsSpoiled = 0x8,
        NextIsSpoiled = 0x10,
        PreviousIsRotten = 0x20,
        NextIsRotten = 0x40
    }
}
