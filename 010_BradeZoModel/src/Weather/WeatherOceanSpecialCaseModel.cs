/*
 * Two special-case models: CopernicusWorld is 0 and ObneNexSandbox is 1.
 */
using System.Reflection;

namespace BradeZo.Model.Weather
{
    [Obfuscation]
    public enum WeatherOceanSpecialCaseModel
    {
        CopernicusWorld,
        ObneNexSandbox,
    }
}
