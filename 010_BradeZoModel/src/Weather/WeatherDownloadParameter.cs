/*
 * Two parameters: WaveHeight is 0 and Wind is 1.
 */
using System.Reflection;

namespace BradeZo.Model.Weather
{
    [Obfuscation]
    public enum WeatherDownloadParameter
    {
        WaveHeight,
        Wind,
    }
}
