/*
 * DirectDownload is 0 and the default; Email and Iridium follow.
 */
using System.Reflection;

namespace BradeZo.Model.Weather
{
    [Obfuscation]
    public enum WeatherDownloadMethod
    {
        DirectDownload,
        Email,
        Iridium
    }
}
