/*
 * Forecast steps listed from twelve hours down to three hours, with Max last at value 3.
 */
using System.Reflection;

namespace BradeZo.Model.Weather
{
    [Obfuscation]
    public enum WeatherDataForecastSteps
    {
        TwelveHours,
        SixHours,
        ThreeHours,
        Max,
    }
}
