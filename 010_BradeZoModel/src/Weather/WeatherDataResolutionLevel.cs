/*
 * Resolutions listed from FiftyKilometers = 0 to TwoKilometers = 4, with Max at 5.
 */
using System.Reflection;

namespace BradeZo.Model.Weather
{
    [Obfuscation]
    public enum WeatherDataResolutionLevel
    {
        FiftyKilometers,
        TwentyKilometers,
        TenKilometers,
        FiveKilometers,
        TwoKilometers,
        Max,
    }
}
